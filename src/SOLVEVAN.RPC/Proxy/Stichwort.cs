/*
 * Three public fields that StichwortFormatter fills.
 */
namespace SOLVEVAN.RPC.Proxy
{
    public class Stichwort
    {
        public int Id;
        public int ACLVersion;
        public string Text;
    }
}
