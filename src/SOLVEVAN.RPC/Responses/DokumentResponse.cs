/*
 * Response describing one document: number, GUID, status, SRBefund data, Word template names,
 * stored DOC and PDF presence with filenames, plus case and patient.
 */
using MessagePack;

namespace SOLVEVAN.RPC;

/// <summary>
/// Keys 0 to 15 set the serialized field order, so renumbering any key changes the wire layout.
/// </summary>
[MessagePackObject]
public record DokumentResponse(
    [property: Key(0)] int Dokument,
    [property: Key(1)] string DokumentNr,
    [property: Key(2)] string Guid,
    [property: Key(3)] string Status,
    [property: Key(4)] bool IstSRBefund,
    [property: Key(5)] string SRBefund,
    [property: Key(6)] string[] WordVorlagen,
    [property: Key(7)] bool StoreDocExists,
    [property: Key(8)] string StoreDocFilename,
    [property: Key(9)] bool StorePdfExists,
    [property: Key(10)] string StorePdfFilename,
    [property: Key(11)] int Fall,
    [property: Key(12)] string FallNr,
    [property: Key(13)] int Patient,
    [property: Key(14)] string ClinicID,
    [property: Key(15)] string PatientKurzname
);
