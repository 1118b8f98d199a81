/*
 * Immutable request record; FallId defaults to 0 and FallNr to null when omitted.
 */
namespace SOLVEVAN.RPC
{
    public record S3LinkRequest(int FallId = 0, string FallNr = null);
}
