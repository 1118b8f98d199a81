/*
 * Plain record of eleven public fields that StationFormatter fills; Kostenstelle is an Int32 here,
 * while Procedure has a string field of the same name.
 */
using System;

namespace SOLVEVAN.RPC.Proxy
{
    public class Station
    {
        public int Id;
        public int ACLVersion;
        public int ACLLastUser;
        public DateTime ACLLastDate;
        public DateTime ACLFrom;
        public DateTime ACLUntil;
        public int Kostenstelle;
        public string Meaning;
        public string Schema;
        public bool Unsichtbar;
        public string Value;
    }
}
