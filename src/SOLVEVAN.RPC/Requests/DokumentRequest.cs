/*
 * Request record for document lookups, holding id, template, date range, status, case and patient
 * fields, all optional.
 */
using System;
using MessagePack;

namespace SOLVEVAN.RPC;

/// <summary>
/// Omitted arguments stay 0, null or DateTime.MinValue; keys 0 to 8 fix the MessagePack field
/// order.
/// </summary>
[MessagePackObject]
public record DokumentRequest(
    [property: Key(0)]
    int Id = default,
    [property: Key(1)]
    string? Vorlage = default,
    [property: Key(2)]
    DateTime Erstellungsdatum_Von = default,
    [property: Key(3)]
    DateTime Erstellungsdatum_Bis = default,
    [property: Key(4)]
    int Status = default,
    [property: Key(5)]
    int Fall = default,
    [property: Key(6)]
    string? FallFallNr = default,
    [property: Key(7)]
    int Patient = default,
    [property: Key(8)]
    string? PatientClinicID = default
);
