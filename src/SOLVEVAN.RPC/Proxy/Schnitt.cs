/*
 * Plain record of twenty-four public fields that SchnittFormatter fills in declaration order;
 * integers, strings, booleans and DateTimes are interleaved, so the order carries the meaning.
 */
using System;

namespace SOLVEVAN.RPC.Proxy
{
    public class Schnitt
    {
        public int Id;
        public int ACLVersion;
        public int ACLLastUser;
        public DateTime ACLLastDate;
        public DateTime ACLFrom;
        public DateTime ACLUntil;
        public string Bemerkung;
        public int Charge;
        public DateTime Datum;
        public string EntnahmeStatus;
        public int Faerbung;
        public bool IstAbrechenbar;
        public bool IstBeauftragt;
        public bool IstBiobank;
        public string Kassette;
        public int Labor;
        public int Lagerort;
        public bool MitAufstufung;
        public int Position;
        public int Praeparat;
        /// <summary>
        /// ProcedureStep and Status are plain Int32 values here, not the record types of the same
        /// names.
        /// </summary>
        public int ProcedureStep;
        public string RegisterNr;
        public string SchnittNr;
        public int Status;
    }
}
