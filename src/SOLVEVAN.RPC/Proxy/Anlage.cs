/*
 * Eight-field record filled by AnlageFormatter, with a second date, Erstellungsdatum, decoded the
 * same way as ACLLastDate.
 */
using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
	public class Anlage
	{
		public int Id;
		public int ACLVersion;
		public int ACLLastUser;
		public DateTime ACLLastDate;
		public int Dokument;
		public DateTime Erstellungsdatum;
		public string Guid;
		public int Position;
	}
}
