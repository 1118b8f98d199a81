/*
 * Plain record of sixteen public fields that SammlungFormatter fills by position.
 */
using System;

namespace SOLVEVAN.RPC.Proxy
{
    public class Sammlung
    {
        public int Id;
        public int ACLVersion;
        public int ACLLastUser;
        public DateTime ACLLastDate;
        public DateTime ACLFirstDate;
        public int ACLFirstUser;
        public string Art;
        public string Bemerkung;
        public int Besitzer;
        public string FallData;
        public DateTime GueltigBis;
        public DateTime GueltigVon;
        /// <summary>
        /// Guid is a string here, not System.Guid, so its format is not checked when it is read.
        /// </summary>
        public string Guid;
        public bool PublicRead;
        public bool PublicWrite;
        public string Titel;
    }
}
