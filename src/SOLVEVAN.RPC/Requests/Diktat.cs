/*
 * Carries the case and dictation type for a create request, both defaulting to zero.
 */
namespace SOLVEVAN.RPC;

public record DiktatCreateRequest(int Fall = 0, int Diktattyp = 0);
