using System;
using MessagePack;

namespace SOLVEVAN.RPC;

/// <summary>
/// Bestimmt die Parameter der Aufnahmesuche
/// </summary>
[MessagePackObject]
public record AufnahmeRequest([property: Key(0)] string GoogleSuche = null, [property: Key(1)] string AufnahmeNr = null,
	[property: Key(2)] string ClinicID = null, [property: Key(3)] string Vorname = null,
	[property: Key(4)] string Nachname = null, [property: Key(5)] DateTime Geburtsdatum = default(DateTime));
