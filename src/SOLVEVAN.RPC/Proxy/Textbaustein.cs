/*
 * Plain record of nine public fields that TextbausteinFormatter fills; Textvorlage is an Int32
 * here, not the Textvorlage record.
 */
using System;

namespace SOLVEVAN.RPC.Proxy
{
    public class Textbaustein
    {
        public int Id;
        public int ACLVersion;
        public int ACLLastUser;
        public DateTime ACLLastDate;
        public int Position;
        public string Text;
        public int Textvorlage;
        public string Ueberschrift;
        public bool UeberschriftFormatIstFett;
    }
}
