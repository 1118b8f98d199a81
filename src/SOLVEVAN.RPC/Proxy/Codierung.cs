/*
 * Sixteen-field record: the three-int, three-date header, then the ints Dokument, Fall, ModulNr,
 * Praeparat, Probe and Schnitt mixed with four strings.
 */
using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
	public class Codierung
	{
		public int Id;
		public int ACLVersion;
		public int ACLLastUser;
		public DateTime ACLLastDate;
		public DateTime ACLFrom;
		public DateTime ACLUntil;
		public string Art;
		public int Dokument;
		public int Fall;
		public string Freitext;
		public string Modul;
		public int ModulNr;
		public int Praeparat;
		public int Probe;
		public int Schnitt;
		public string Wert;
	}
}
