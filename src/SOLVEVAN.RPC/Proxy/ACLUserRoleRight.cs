/*
 * Six-field record filled by ACLUserRoleRightFormatter; ACLUserRight and ACLUserRole here are
 * plain ints, not objects.
 */
using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
	public class ACLUserRoleRight
	{
		public int Id;
		public int ACLVersion;
		public int ACLLastUser;
		public DateTime ACLLastDate;
		public int ACLUserRight;
		public int ACLUserRole;
	}
}
