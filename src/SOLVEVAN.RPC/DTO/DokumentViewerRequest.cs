/*
 * MessagePack request naming a patient, with flags that filter which documents and similar
 * patients are returned.
 */
using MessagePack;

namespace SOLVEVAN.RPC
{
    /// <summary>
    /// Omitted arguments take these defaults, so Patient is 0 and every flag starts true.
    /// </summary>
    [MessagePackObject]
    public record DokumentViewerRequest(
        [property:Key(0)] int Patient = 0, 
        [property:Key(1)] bool HideTGBefunde = true, 
        [property:Key(2)] bool IncludeSimilarPatients = true, 
        [property:Key(3)] bool ShowOnlyIdenticalPatients = true
        );
}
