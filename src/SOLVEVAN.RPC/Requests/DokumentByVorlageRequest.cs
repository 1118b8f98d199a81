/*
 * Request naming a template and a creation-date range, serialized by MessagePack integer keys.
 */
namespace SOLVEVAN.RPC;

using System;
using MessagePack;

[MessagePackObject]
public record DokumentByVorlageRequest(
    [property: Key(0)]
    string? Vorlage = default,
    [property: Key(1)]
    DateTime Erstellungsdatum_Von = default,
    [property: Key(2)]
    DateTime Erstellungsdatum_Bis = default
);
