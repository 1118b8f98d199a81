using MessagePack;

namespace SOLVEVAN.RPC;

/// <summary>
/// Bestimmt die Mandantauswahl und deren Ausgabe
/// </summary>
[MessagePackObject]
public record MandantAuswahlRequest([property: Key(0)] int User = 0, [property: Key(1)] int Step = 0);
