/*
 * Defines the Patient record and a formatter that rebuilds it from a MessagePack array of exactly
 * 37 positional elements. The formatter reads each element into a local of the field's type, in
 * the class's declaration order, and then assigns all of them at once in an object initializer.
 * Six of the values are dates carried as DateTime.ToBinary numbers, and each string may be nil.
 * Only the read direction works; Serialize throws.
 */
using MessagePack;
using MessagePack.Formatters;
using MessagePack.Resolvers;
using System.Resources;

namespace SOLVEVAN.RPC.Proxy;

/// <summary>
/// Carries data only. The formatter sets all 37 fields, so a field added here stays at its default
/// unless Deserialize and its expected count are extended as well.
/// </summary>
public class Patient {

    public int Id;
    public int ACLVersion;
    public int ACLLastUser;
    public DateTime ACLLastDate;
    public DateTime ACLFrom;
    public DateTime ACLUntil;
    public int Adresse;
    public string? Bemerkung;
    public string? BestatterAbholer;
    public string? BestatterAdresse;
    public string? BestatterInstitut;
    public int Blutgruppe;
    public string? Cave;
    public string? ClinicID;
    public string? Foetusalter;
    /// <summary>
    /// Geburtsdatum, HL7LastDate and Sterbedatum, like the ACL dates, are non-nullable DateTime
    /// values. A date the sender left unset arrives as whatever 64-bit value was written; 0 decodes
    /// to DateTime.MinValue.
    /// </summary>
    public DateTime Geburtsdatum;
    public string? Geburtsname;
    public string? Geschlecht;
    public DateTime HL7LastDate;
    public bool LeicheBeschlagnahmt;
    public string? LocalID;
    public string? Mittelname;
    public string? Nachname;
    /// <summary>
    /// Obduzent1 and Obduzent2 are elements 24 and 25, two integers in a row that the reader cannot
    /// tell apart, so swapping their reads would exchange the values silently.
    /// </summary>
    public int Obduzent1;
    public int Obduzent2;
    public bool PatientAdresseIsReadOnly;
    public bool PatientIsReadOnly;
    public string? PatInfoSource;
    public string? Prefix;
    public string? RefStudyUIDs;
    public string? RetrieveAEs;
    public int Status;
    public DateTime Sterbedatum;
    public string? Suffix;
    public string? SVNummer;
    public string? SystemID;
    public string? Vorname;
}

public class PatientFormatter : IMessagePackFormatter<Patient> {

    /// <summary>
    /// Throws on every call, so a Patient cannot be written through this formatter.
    /// </summary>
    public void Serialize(ref MessagePackWriter writer, Patient value, MessagePackSerializerOptions options) {
        throw new Exception("serialize of Patient unsupported");
    }

    public Patient? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
        // Nil yields null before DepthStep is called, so there is no depth to restore on this
        // path.
        if(reader.TryReadNil()) {
            return null;
        }

        // Counts one nesting level toward the limit in the security options and throws if the
        // limit is exceeded.
        options.Security.DepthStep(ref reader);

        // A length other than 37 throws before any element is consumed.
        if(reader.ReadArrayHeader() != 37) {
            throw new Exception();
        }

        int Id = reader.ReadInt32();
        int ACLVersion = reader.ReadInt32();
        int ACLLastUser = reader.ReadInt32();
        // DateTime.FromBinary reverses ToBinary: a value marked Local is converted into the
        // receiving machine's local time, so the same encoded instant can show a different clock
        // time on hosts in different time zones.
        DateTime ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
        DateTime ACLFrom = DateTime.FromBinary(reader.ReadInt64());
        DateTime ACLUntil = DateTime.FromBinary(reader.ReadInt64());
        int Adresse = reader.ReadInt32();
        // Strings are read through the resolver, so a nil element becomes null.
        string? Bemerkung = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? BestatterAbholer = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? BestatterAdresse = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? BestatterInstitut = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        int Blutgruppe = reader.ReadInt32();
        string? Cave = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? ClinicID = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? Foetusalter = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        DateTime Geburtsdatum = DateTime.FromBinary(reader.ReadInt64());
        string? Geburtsname = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? Geschlecht = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        DateTime HL7LastDate = DateTime.FromBinary(reader.ReadInt64());
        // ReadBoolean throws unless the element is a MessagePack boolean; the same holds for the
        // two ReadOnly flags below.
        bool LeicheBeschlagnahmt = reader.ReadBoolean();
        string? LocalID = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? Mittelname = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? Nachname = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        int Obduzent1 = reader.ReadInt32();
        int Obduzent2 = reader.ReadInt32();
        bool PatientAdresseIsReadOnly = reader.ReadBoolean();
        bool PatientIsReadOnly = reader.ReadBoolean();
        string? PatInfoSource = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? Prefix = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? RefStudyUIDs = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? RetrieveAEs = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        int Status = reader.ReadInt32();
        DateTime Sterbedatum = DateTime.FromBinary(reader.ReadInt64());
        string? Suffix = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? SVNummer = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? SystemID = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? Vorname = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);

        // Undoes the DepthStep increment once all 37 elements are read.
        reader.Depth--;
        return new Patient() {
            Id = Id,
            ACLVersion = ACLVersion,
            ACLLastUser = ACLLastUser,
            ACLLastDate = ACLLastDate,
            ACLFrom = ACLFrom,
            ACLUntil = ACLUntil,
            Adresse = Adresse,
            Bemerkung = Bemerkung,
            BestatterAbholer = BestatterAbholer,
            BestatterAdresse = BestatterAdresse,
            BestatterInstitut = BestatterInstitut,
            Blutgruppe = Blutgruppe,
            Cave = Cave,
            ClinicID = ClinicID,
            Foetusalter = Foetusalter,
            Geburtsdatum = Geburtsdatum,
            Geburtsname = Geburtsname,
            Geschlecht = Geschlecht,
            HL7LastDate = HL7LastDate,
            LeicheBeschlagnahmt = LeicheBeschlagnahmt,
            LocalID = LocalID,
            Mittelname = Mittelname,
            Nachname = Nachname,
            Obduzent1 = Obduzent1,
            Obduzent2 = Obduzent2,
            PatientAdresseIsReadOnly = PatientAdresseIsReadOnly,
            PatientIsReadOnly = PatientIsReadOnly,
            PatInfoSource = PatInfoSource,
            Prefix = Prefix,
            RefStudyUIDs = RefStudyUIDs,
            RetrieveAEs = RetrieveAEs,
            Status = Status,
            Sterbedatum = Sterbedatum,
            Suffix = Suffix,
            SVNummer = SVNummer,
            SystemID = SystemID,
            Vorname = Vorname,
        };
    }
}
