/*
 * Plain data holder of twenty-seven public fields with no behaviour of its own; thirteen fields
 * are booleans, ten of them with an Ist prefix.
 */
using System;

namespace SOLVEVAN.RPC.Proxy
{
    public class Textvorlage
    {
        public int Id;
        public int ACLVersion;
        public int ACLLastUser;
        public DateTime ACLLastDate;
        /// <summary>
        /// Chefarzt and IPVorlage are plain Int32 values, and nothing in this class links them to
        /// other records.
        /// </summary>
        public int Chefarzt;
        public int IPVorlage;
        public bool IstADTExport;
        /// <summary>
        /// Ten booleans follow one another here; fields of one type in a row can be reordered
        /// without any compile error.
        /// </summary>
        public bool IstArchivierung;
        public bool IstBrief;
        public bool IstFax;
        public bool IstHL7Export;
        public bool IstJSONExport;
        public bool IstMail;
        public bool IstPostausgang;
        public bool IstUnimedExport;
        public bool IstValidierung;
        public bool KompletteKopie;
        public string KopieVorlage;
        public string Meaning;
        public bool MitEinsendeschein;
        public string Schema;
        public string SRValue;
        public string Titel;
        public bool Unsichtbar;
        public string Value;
        public string Wordvorlage;
        public int Zusatzkopien;
    }
}
