/*
 * Response record of connection and search settings: names, format strings, two search flags, host
 * and port.
 */
using MessagePack;

namespace SOLVEVAN.RPC
{
    [MessagePackObject(true)]
    public record ISGConnectionResponse(string Name, string Value, string Field, string PatientFormat, string AufnahmeFormat, string AuftragFormat, bool SearchAnrUnmasked, bool SearchAnrMasked, string Hostname, int Port)
    {
    }
}
