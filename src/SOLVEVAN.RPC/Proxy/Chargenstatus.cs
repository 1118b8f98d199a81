/*
 * Plain field holder that ChargenstatusFormatter fills from five slots.
 */
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
	public class Chargenstatus
	{
		public int Id;
		public int ACLVersion;
		public string Meaning;
		public string Schema;
		public string Value;
	}
}
