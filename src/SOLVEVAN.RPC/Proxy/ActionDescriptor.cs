/*
 * Nine-field record filled by ActionDescriptorFormatter: three ints, three dates, then Meaning,
 * Schema and Value strings.
 */
using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
	public class ActionDescriptor
	{
		public int Id;
		public int ACLVersion;
		public int ACLLastUser;
		public DateTime ACLLastDate;
		public DateTime ACLFrom;
		public DateTime ACLUntil;
		public string Meaning;
		public string Schema;
		public string Value;
	}
}
