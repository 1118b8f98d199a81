using System;
using MessagePack;

namespace SOLVEVAN.RPC;

/// <summary>
/// Bestimmt die Parameter der Auftragssuche
/// </summary>
[MessagePackObject]
public record AuftragRequest([property: Key(0)] string GoogleSuche = null, [property: Key(1)] string AuftragNr = null,
	[property: Key(2)] string AufnahmeNr = null, [property: Key(3)] string ClinicID = null,
	[property: Key(4)] string Vorname = null, [property: Key(5)] string Nachname = null,
	[property: Key(6)] DateTime Geburtsdatum = default(DateTime));
