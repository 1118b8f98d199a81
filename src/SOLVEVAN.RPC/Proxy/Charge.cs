/*
 * Thirteen-field record filled by ChargeFormatter; Chargenstatus here is an int, not a
 * Chargenstatus object, and Lieferdatum and Statusdatum are extra dates.
 */
using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
	public class Charge
	{
		public int Id;
		public int ACLVersion;
		public int ACLLastUser;
		public DateTime ACLLastDate;
		public DateTime ACLFrom;
		public DateTime ACLUntil;
		public int Chargenstatus;
		public int Faerbung;
		public string HerstellerName;
		public DateTime Lieferdatum;
		public string Nummer;
		public DateTime Statusdatum;
		public bool Unsichtbar;
	}
}
