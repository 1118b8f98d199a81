/*
 * Plain record of eight public fields that TClusterCodeFormatter fills in this order.
 */
using System;

namespace SOLVEVAN.RPC.Proxy
{
    public class TClusterCode
    {
        public int Id;
        public int ACLVersion;
        public int ACLLastUser;
        public DateTime ACLLastDate;
        public string Meaning;
        public string Schema;
        public bool Unsichtbar;
        public string Value;
    }
}
