/*
 * Plain record of eight public fields, which ProcedureMaterialFormatter fills in this same order.
 */
using System;

namespace SOLVEVAN.RPC.Proxy
{
    public class ProcedureMaterial
    {
        public int Id;
        public int ACLVersion;
        public int ACLLastUser;
        public DateTime ACLLastDate;
        public int Praeparat;
        public int Probe;
        public int Procedure;
        public int Schnitt;
    }
}
