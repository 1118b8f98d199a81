/*
 * Positional record holding an ACL user id and name, both optional.
 */
namespace SOLVEVAN.RPC
{
    public record ACLUserResponse(int ACLUser = 0,
                                  string? UserName = null);
}
