/*
 * Plain record of five public fields, shaped like SendungZweck, that SendungendstatusFormatter
 * fills.
 */
namespace SOLVEVAN.RPC.Proxy
{
    public class Sendungendstatus
    {
        public int Id;
        public int ACLVersion;
        public string Meaning;
        public string Schema;
        public string Value;
    }
}
