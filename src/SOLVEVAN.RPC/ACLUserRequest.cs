/*
 * Positional record for an ACL user request; every parameter is optional, defaulting to zero or
 * null.
 */
namespace SOLVEVAN.RPC
{
    public record ACLUserRequest(int Id = 0,
                                 string? UserName = null,
                                 int Status = 0,
                                 int[]? ACLUserRoles = null,
                                 int[]? ACLUserRights = null);
}
