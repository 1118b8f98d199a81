/*
 * MessagePack response for one text block at a given position, carrying its heading, a
 * bold-heading flag and the text.
 */
using MessagePack;

namespace SOLVEVAN.RPC
{
    [MessagePackObject]
    public record TextbausteinResponse(
        [property:Key(0)] int Textbaustein,
        [property:Key(1)] int Position,
        [property:Key(2)] string Ueberschrift,
        [property:Key(3)] bool UeberschriftFormatIstFett,
        [property:Key(4)] string Text
    );
}
