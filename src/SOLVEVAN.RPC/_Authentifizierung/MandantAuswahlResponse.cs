using MessagePack;

namespace SOLVEVAN.RPC;

/// <summary>
/// Bestimmt die Mandantauswahl und deren Ausgabe
/// </summary>
[MessagePackObject]
public record MandantAuswahlResponse([property: Key(0)] int Step = 0, [property: Key(1)] string StepName = null,
	[property: Key(2)] int User = 0, [property: Key(3)] string UserName = null, [property: Key(4)] int Mandant = 0,
	[property: Key(5)] string MandantValue = null, [property: Key(6)] string MandantMeaning = null,
	[property: Key(7)] string MandantNK = null, [property: Key(8)] bool Default = false);
