/*
 * Plain record of eleven public fields that SRCodeFormatter fills; ACLFrom and ACLUntil are
 * DateTimes decoded with DateTime.FromBinary, the same way as ACLLastDate.
 */
using System;

namespace SOLVEVAN.RPC.Proxy
{
    public class SRCode
    {
        public int Id;
        public int ACLVersion;
        public int ACLLastUser;
        public DateTime ACLLastDate;
        public DateTime ACLFrom;
        public DateTime ACLUntil;
        public string Empfehlung;
        public string Gruppe;
        public string Meaning;
        public string Schema;
        public string Value;
    }
}
