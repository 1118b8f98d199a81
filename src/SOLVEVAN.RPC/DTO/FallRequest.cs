/*
 * MessagePack request identifying a case by id, case number, patient or patient clinic ID, each
 * optional with a zero or null default.
 */
using MessagePack;

namespace SOLVEVAN.RPC
{
    [MessagePackObject]
    public record FallRequest(
        [property:Key(0)] int Id = 0,
        [property:Key(1)] string? FallNr = null,
        [property:Key(2)] int Patient = 0,
        [property:Key(3)] string? PatientClinicID = null
    );
}
