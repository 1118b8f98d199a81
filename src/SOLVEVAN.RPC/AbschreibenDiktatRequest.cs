/*
 * Defines an immutable request record that MessagePack serializes as an array of patient, case,
 * dictation, user and integer-array values.
 */
using System;
using MessagePack;

namespace SOLVEVAN.RPC;

/// <summary>
/// Each Key number fixes that property's position in the serialized array, so renumbering keys
/// breaks exchange with peers using the old layout; omitted string and array arguments stay null
/// despite their non-nullable types.
/// </summary>
[MessagePackObject]
public record AbschreibenDiktatRequest(
    [property: Key(0)] int Patient = 0,
    [property: Key(1)] string PatientClinicID = null!,
    [property: Key(2)] int Fall = 0,
    [property: Key(3)] string FallNr = null!,
    [property: Key(4)] int FallPrioritaet = 0,
    [property: Key(5)] DateTime FallEingangsdatum_Von = default,
    [property: Key(6)] DateTime FallEingangsdatum_Bis = default,
    [property: Key(7)] int Diktat = 0,
    [property: Key(8)] int RecordUser = 0,
    [property: Key(9)] int AbschreibenUser = 0,
    [property: Key(10)] int[] Mandanten = null!
);
