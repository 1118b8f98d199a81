/*
 * Plain record of five public fields that StatusFormatter fills.
 */
namespace SOLVEVAN.RPC.Proxy
{
    public class Status
    {
        public int Id;
        public int ACLVersion;
        public bool IsEditable;
        public string LinkName;
        public string StatusName;
    }
}
