/*
 * Plain record of fifteen public fields that ProcedureStepFormatter fills in declaration order;
 * its four DateTime fields arrive as Int64 values decoded with FromBinary.
 */
using System;

namespace SOLVEVAN.RPC.Proxy
{
    public class ProcedureStep
    {
        public int Id;
        public int ACLVersion;
        public int ACLLastUser;
        public DateTime ACLLastDate;
        /// <summary>
        /// _Status is a plain Int32 here and is not resolved to a Status record.
        /// </summary>
        public int _Status;
        public string Bemerkung;
        public DateTime Endzeit;
        public DateTime Erstellungsdatum;
        public string Faerbungen;
        public bool IstBeauftragt;
        public string Material;
        public int Operator;
        public int Procedure;
        public string PrototypeId;
        public DateTime Startzeit;
    }
}
