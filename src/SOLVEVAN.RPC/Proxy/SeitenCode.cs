/*
 * Plain record of seven public fields that SeitenCodeFormatter fills in this order.
 */
using System;

namespace SOLVEVAN.RPC.Proxy
{
    public class SeitenCode
    {
        public int Id;
        public int ACLVersion;
        public int ACLLastUser;
        public DateTime ACLLastDate;
        public string Meaning;
        public string Schema;
        public string Value;
    }
}
