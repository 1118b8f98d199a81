/*
 * Seven-field record filled by ArchivNummerFormatter: the four header values, a string and two
 * ints.
 */
using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
	public class ArchivNummer
	{
		public int Id;
		public int ACLVersion;
		public int ACLLastUser;
		public DateTime ACLLastDate;
		public string Archiv;
		public int MaxValue;
		public int Year;
	}
}
