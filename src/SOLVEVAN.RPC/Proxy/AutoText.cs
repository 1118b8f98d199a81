/*
 * Fourteen-field record filled by AutoTextFormatter; besides the int and date header it holds two
 * ints, four strings, a date and a flag.
 */
using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
	public class AutoText
	{
		public int Id;
		public int ACLVersion;
		public int ACLLastUser;
		public DateTime ACLLastDate;
		public DateTime ACLFrom;
		public DateTime ACLUntil;
		public int AutorUser;
		public string FilterTitel;
		public int MandantenGruppe;
		public string Meaning;
		public DateTime PublishedDate;
		public string Schema;
		public bool Unsichtbar;
		public string Value;
	}
}
