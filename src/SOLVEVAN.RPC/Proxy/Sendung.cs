/*
 * Plain record of sixteen public fields filled by position by SendungFormatter; six of them are
 * DateTimes decoded from Int64 values.
 */
using System;

namespace SOLVEVAN.RPC.Proxy
{
    public class Sendung
    {
        public int Id;
        public int ACLVersion;
        public int ACLLastUser;
        public DateTime ACLLastDate;
        public DateTime ACLFrom;
        public DateTime ACLUntil;
        public string Adresse;
        public string Bemerkung;
        public int Fall;
        public int OrderPlacer;
        public DateTime Retour;
        public DateTime Ruecksendefrist;
        /// <summary>
        /// Sendungendstatus and SendungZweck are Int32 values here, not the record types of the
        /// same names.
        /// </summary>
        public int Sendungendstatus;
        public int SendungZweck;
        public int VersandMaterial;
        public DateTime Versandt;
    }
}
