/*
 * Nine-field record filled by ChipTokenFormatter: the four-value header, a date, an int, a string,
 * an int and a string.
 */
using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
	public class ChipToken
	{
		public int Id;
		public int ACLVersion;
		public int ACLLastUser;
		public DateTime ACLLastDate;
		public DateTime LastSeedDate;
		public int LastSeedValue;
		public string SeedCode;
		public int SeedCounter;
		public string SerienNr;
	}
}
