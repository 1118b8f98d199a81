/*
 * Declares immutable positional records: a mandant response nests procedure prototypes (each with
 * a default labor and a labor list) and zuschnitt types, and these four records carry Value,
 * Meaning and Schema for IValueMeaningObject.
 */
namespace SOLVEVAN.RPC
{
    public record AuftragResponse(
        PatientResponse Patient,
        int FallID,
        string AufnahmeNr,
        int Procedure,
        string AuftragNr);

    public record MaterialeingangMandantRequest(
        int ACLUserID);

    /// <summary>
    /// Record equality compares the two array fields by reference, so two responses with identical
    /// elements in separate arrays are unequal.
    /// </summary>
    public record MaterialeingangMandantResponse(
        int MandantID,
        string Value,
        string Meaning,
        string Schema,
        string NK,
        string NKAlias,
        MaterialeingangProcedurePrototypeResponse[] ProcedurePrototypes,
        MaterialeingangZuschnittType[] ZuschnittTypes)
        : IValueMeaningObject;

    public record MaterialeingangZuschnittType(
        int ZuschnittTypeID,
        string Value,
        string Meaning,
        string Schema)
        : IValueMeaningObject;

    /// <summary>
    /// DefaultLabor is stored apart from LaborList; nothing here requires it to appear in that
    /// list.
    /// </summary>
    public record MaterialeingangProcedurePrototypeResponse(
        string Value,
        string Meaning,
        string Schema,
        MaterialeingangLabor DefaultLabor,
        MaterialeingangLabor[] LaborList)
        : IValueMeaningObject;

    public record MaterialeingangLabor(
        int LaborID,
        string Value,
        string Meaning,
        string Schema)
        : IValueMeaningObject;
}
