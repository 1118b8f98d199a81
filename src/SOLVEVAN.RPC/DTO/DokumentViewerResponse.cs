/*
 * MessagePack response describing one viewed document: its identifiers, status, similarity match
 * and score, titles, plain text and its text blocks.
 */
using MessagePack;

namespace SOLVEVAN.RPC
{
    /// <summary>
    /// Integer keys fix each value's slot in the serialized array, so renumbering them breaks
    /// compatibility with data written under the old numbering.
    /// </summary>
    [MessagePackObject]
    public record DokumentViewerResponse(
        [property:Key(0)] int Dokument,
        [property:Key(1)] string? DokumentNr,
        [property:Key(2)] string Guid,
        [property:Key(3)] string Status,
        [property:Key(4)] bool IsSimilar,
        [property:Key(5)] float SimilarScore,
        [property:Key(6)] string? SimilarPatient,
        [property:Key(7)] string? TabText,
        [property:Key(8)] string? Titel,
        [property:Key(9)] string PlainText,
        [property:Key(10)] bool HatSRBefunde,
        [property:Key(11)] DokumentViewerBaustein[] Bausteine
    );
}
