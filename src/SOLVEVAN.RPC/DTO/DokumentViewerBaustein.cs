/*
 * MessagePack record holding one text block's heading, formatted text and plain-text form.
 */
using MessagePack;

namespace SOLVEVAN.RPC
{
    [MessagePackObject]
    public record DokumentViewerBaustein(
        [property:Key(0)] string Ueberschrift,
        [property:Key(1)] string Text,
        [property:Key(2)] string PlainText
    );
}
