/*
 * Fourteen-field record filled by AmbulanzartFormatter; after the common three ints and three
 * dates come four flags, two strings, a flag and a string.
 */
using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
	public class Ambulanzart
	{
		public int Id;
		public int ACLVersion;
		public int ACLLastUser;
		public DateTime ACLLastDate;
		public DateTime ACLFrom;
		public DateTime ACLUntil;
		public bool Ist116b;
		public bool IstAOP;
		public bool IstASV;
		public bool IstHSA;
		public string Meaning;
		public string Schema;
		public bool Unsichtbar;
		public string Value;
	}
}
