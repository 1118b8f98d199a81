/*
 * Fifteen-field record filled by AdresseFormatter: three ints, three dates, then nine strings,
 * each of which may be null when sent as nil.
 */
using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
	public class Adresse
	{
		public int Id;
		public int ACLVersion;
		public int ACLLastUser;
		public DateTime ACLLastDate;
		public DateTime ACLFrom;
		public DateTime ACLUntil;
		public string Email;
		public string Empfaenger;
		public string Fax;
		public string Land;
		public string Ort;
		public string PLZ;
		public string Strasse;
		public string Telefon;
		public string Telefon2;
	}
}
