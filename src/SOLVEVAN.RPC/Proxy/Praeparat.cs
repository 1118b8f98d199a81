/*
 * Defines the Praeparat record and a formatter that reads it from a MessagePack array of exactly
 * 33 elements by position. Most elements are integers, booleans, dates or nullable strings, each
 * read with the matching reader call. BBFlaeche is the exception: a decimal decoded by the
 * library's native decimal formatter instead of through the resolver, so the sender must write it
 * in that same native form. All values are collected into locals and assigned together once the
 * whole array is read; serializing throws.
 */
using MessagePack;
using MessagePack.Formatters;
using MessagePack.Resolvers;
using System.Resources;

namespace SOLVEVAN.RPC.Proxy;

/// <summary>
/// Plain data holder whose fields are all set by PraeparatFormatter. Int fields such as Labor,
/// Lagerort, Probe and ProcedureStep hold numbers, not the related objects.
/// </summary>
public class Praeparat {
    
    public int Id;
    public int ACLVersion;
    public int ACLLastUser;
    public DateTime ACLLastDate;
    public int Abrechnungsfaktor;
    /// <summary>
    /// ACLFrom and ACLUntil come after Abrechnungsfaktor here, not straight after ACLLastDate, and
    /// the formatter reads them in that same place.
    /// </summary>
    public DateTime ACLFrom;
    public DateTime ACLUntil;
    public int BBAnschnitte;
    public string? BBFaerbung;
    public decimal BBFlaeche;
    public string? BBForm;
    public string? BBKommentar;
    public bool BBLeukozyten;
    public string? BBNekroseanteil;
    public string? BBNormalgewebe;
    public string? BBTumoranteil;
    public string? BBTumorgewebe;
    public string? BBZustand;
    public string? Bemerkung;
    public DateTime Datum;
    public bool Entkalkung;
    public string? EntnahmeStatus;
    public bool IstBeauftragt;
    public bool IstBiobank;
    public bool IstZyto;
    public string? Kapselart;
    public int Labor;
    public int Lagerort;
    public string? PraeparatNr;
    public int Probe;
    public int ProcedureStep;
    public string? Region;
    public int Status;
}

public class PraeparatFormatter : IMessagePackFormatter<Praeparat> {

    public void Serialize(ref MessagePackWriter writer, Praeparat value, MessagePackSerializerOptions options) {
        // Always throws, so Praeparat values can only be received.
        throw new Exception("serialize of Praeparat unsupported");
    }

    public Praeparat? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
        if(reader.TryReadNil()) {
            return null;
        }

        options.Security.DepthStep(ref reader);

        // Any length other than 33 throws before the first element is read.
        if(reader.ReadArrayHeader() != 33) {
            throw new Exception();
        }

        int Id = reader.ReadInt32();
        int ACLVersion = reader.ReadInt32();
        int ACLLastUser = reader.ReadInt32();
        DateTime ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
        // Abrechnungsfaktor is element 5, between ACLLastDate and ACLFrom; moving this read would
        // shift every later element onto the wrong field.
        int Abrechnungsfaktor = reader.ReadInt32();
        DateTime ACLFrom = DateTime.FromBinary(reader.ReadInt64());
        DateTime ACLUntil = DateTime.FromBinary(reader.ReadInt64());
        int BBAnschnitte = reader.ReadInt32();
        string? BBFaerbung = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        // NativeDecimalFormatter.Instance is called directly, bypassing options.Resolver, so the
        // decimal is expected in the library's native binary layout rather than in whatever form
        // the resolver's own decimal formatter uses.
        decimal BBFlaeche = NativeDecimalFormatter.Instance.Deserialize(ref reader, options);
        string? BBForm = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? BBKommentar = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        // ReadBoolean throws unless this element is a MessagePack boolean; the same applies to
        // Entkalkung and the three Ist flags.
        bool BBLeukozyten = reader.ReadBoolean();
        string? BBNekroseanteil = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? BBNormalgewebe = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? BBTumoranteil = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? BBTumorgewebe = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? BBZustand = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? Bemerkung = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        // Datum is decoded with DateTime.FromBinary like the ACL dates, keeping the sender's
        // DateTime kind.
        DateTime Datum = DateTime.FromBinary(reader.ReadInt64());
        bool Entkalkung = reader.ReadBoolean();
        string? EntnahmeStatus = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        bool IstBeauftragt = reader.ReadBoolean();
        bool IstBiobank = reader.ReadBoolean();
        bool IstZyto = reader.ReadBoolean();
        string? Kapselart = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        int Labor = reader.ReadInt32();
        // Labor and Lagerort are two integers in a row, and ReadInt32 cannot tell them apart, so
        // swapping these reads would exchange the values silently.
        int Lagerort = reader.ReadInt32();
        string? PraeparatNr = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        int Probe = reader.ReadInt32();
        int ProcedureStep = reader.ReadInt32();
        string? Region = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        int Status = reader.ReadInt32();

        // Balances DepthStep after all 33 reads.
        reader.Depth--;
        return new Praeparat() {
            Id = Id,
            ACLVersion = ACLVersion,
            ACLLastUser = ACLLastUser,
            ACLLastDate = ACLLastDate,
            Abrechnungsfaktor = Abrechnungsfaktor,
            ACLFrom = ACLFrom,
            ACLUntil = ACLUntil,
            BBAnschnitte = BBAnschnitte,
            BBFaerbung = BBFaerbung,
            BBFlaeche = BBFlaeche,
            BBForm = BBForm,
            BBKommentar = BBKommentar,
            BBLeukozyten = BBLeukozyten,
            BBNekroseanteil = BBNekroseanteil,
            BBNormalgewebe = BBNormalgewebe,
            BBTumoranteil = BBTumoranteil,
            BBTumorgewebe = BBTumorgewebe,
            BBZustand = BBZustand,
            Bemerkung = Bemerkung,
            Datum = Datum,
            Entkalkung = Entkalkung,
            EntnahmeStatus = EntnahmeStatus,
            IstBeauftragt = IstBeauftragt,
            IstBiobank = IstBiobank,
            IstZyto = IstZyto,
            Kapselart = Kapselart,
            Labor = Labor,
            Lagerort = Lagerort,
            PraeparatNr = PraeparatNr,
            Probe = Probe,
            ProcedureStep = ProcedureStep,
            Region = Region,
            Status = Status,
        };
    }
}
