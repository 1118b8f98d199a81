#nullable enable

namespace SOLVEVAN.RPC;

public static class Constants
{
    public const string HandlerCommand = "_solvevan_rpc";
}
