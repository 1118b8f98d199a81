/*
 * Six-field record filled by ACLUserRoleStepFormatter; ACLUserRole and ACLUserStep hold plain ints
 * rather than objects.
 */
using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
	public class ACLUserRoleStep
	{
		public int Id;
		public int ACLVersion;
		public int ACLLastUser;
		public DateTime ACLLastDate;
		public int ACLUserRole;
		public int ACLUserStep;
	}
}
