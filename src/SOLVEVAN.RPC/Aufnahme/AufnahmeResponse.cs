using MessagePack;

namespace SOLVEVAN.RPC;

/// <summary>
/// Bestimmt den Wert der erfolgreichen request
/// </summary>
[MessagePackObject]
public record AufnahmeResponse([property: Key(0)] PatientResponse Patient, [property: Key(1)] int FallID,
	[property: Key(2)] string AufnahmeNr);
