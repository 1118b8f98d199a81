/*
 * Converts MessagePack payloads into plain data objects for the SOLVEVAN import. Each formatter
 * reads one record, encoded as a fixed-length array, and copies its elements by position into a
 * new instance of the matching class. Deserialize always runs the same steps: check for nil, step
 * the reader's depth counter, compare the array length with a hard-coded count, read every element
 * in a fixed order, restore the depth, then build the object. The data classes hold only public
 * fields and no logic, and most records open with the same four values: Id, ACLVersion,
 * ACLLastUser and ACLLastDate. Every Serialize throws, so these types can be read but not written
 * through these formatters.
 */
namespace SOLVEVAN.RPC.Proxy;

using MessagePack; 
using MessagePack.Formatters;    // für IMessagePackFormatter 
using System;

#region SOLVEVAN-Import
/// <summary>
/// Reads a 16-element array into a Codierung. Its members are assigned by name in the initializer
/// below, so they must accept the int, string and DateTime values read here.
/// </summary>
public class CodierungFormatter : IMessagePackFormatter<Codierung> {
    /// <summary>
    /// Always throws, whatever the value or options, so serializing a Codierung through this
    /// formatter fails at runtime.
    /// </summary>
    public void Serialize(ref MessagePackWriter writer, Codierung value, MessagePackSerializerOptions options) {
        throw new Exception("serialize of Codierung unsupported"); }
    /// <summary>
    /// Returns null for a nil token and otherwise a fully populated Codierung. A wrong-length
    /// array, a wrongly typed element or a too-deep graph ends in an exception, never in a partly
    /// filled object.
    /// </summary>
    public Codierung? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
        // TryReadNil consumes the token only when it is nil. The null case therefore returns
        // before the depth counter is touched and needs no matching decrement.
        if (reader.TryReadNil()) return null;
        // DepthStep raises reader.Depth and throws once the maximum object graph depth in the
        // security options is exceeded. It is paired with the decrement after the last read.
        options.Security.DepthStep(ref reader);
        var count = reader.ReadArrayHeader();
        // The element count is a fixed contract with the sender. For example, a 15- or 17-element
        // array throws a message-less Exception before any field is read; otherwise every later
        // value would land in the wrong field.
        if (count != 16) throw new Exception();
        // Elements are read strictly in wire order, so the order of these reads, not the variable
        // names, decides which value reaches which member. Swapping two reads of the same type
        // silently exchanges their values instead of failing.
        var Id = reader.ReadInt32();
        var ACLVersion = reader.ReadInt32();
        var ACLLastUser = reader.ReadInt32();
        // Dates arrive as a long in DateTime.ToBinary format: the top two bits hold the Kind and
        // the rest hold the ticks. For example, 0 decodes to DateTime.MinValue with Kind
        // Unspecified. A Local-kind value is converted into the current machine's time zone on
        // decode.
        var ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
        var ACLFrom = DateTime.FromBinary(reader.ReadInt64());
        var ACLUntil = DateTime.FromBinary(reader.ReadInt64());
        // ReadString returns null for a nil element, so string members may be null. ReadInt32 and
        // ReadInt64 throw on nil and need a real number.
        var Art = reader.ReadString();
        // Dokument and Fall are plain ints taken from the array; nothing here looks up or builds a
        // Dokument object.
        var Dokument = reader.ReadInt32();
        var Fall = reader.ReadInt32();
        var Freitext = reader.ReadString();
        var Modul = reader.ReadString();
        var ModulNr = reader.ReadInt32();
        var Praeparat = reader.ReadInt32();
        var Probe = reader.ReadInt32();
        var Schnitt = reader.ReadInt32();
        var Wert = reader.ReadString();
        // Undoes the DepthStep so that any value read after this one by an enclosing formatter
        // starts from the same depth.
        reader.Depth--;
        // The instance is created only after every element has been read, so an exception during
        // any read leaves no half-filled object behind.
        return new Codierung {
            Id = Id,
            ACLVersion = ACLVersion,
            ACLLastUser = ACLLastUser,
            ACLLastDate = ACLLastDate,
            ACLFrom = ACLFrom,
            ACLUntil = ACLUntil,
            Art = Art,
            Dokument = Dokument,
            Fall = Fall,
            Freitext = Freitext,
            Modul = Modul,
            ModulNr = ModulNr,
            Praeparat = Praeparat,
            Probe = Probe,
            Schnitt = Schnitt,
            Wert = Wert,
        };
    }
}
/// <summary>
/// Receives the 13 values read by DiagnoseCodeFormatter, declared in the same order as they are
/// read there. String fields stay null unless the array carried text for them.
/// </summary>
public class DiagnoseCode {
    public int Id;
    public int ACLVersion;
    public int ACLLastUser;
    public DateTime ACLLastDate;
    public string Block;
    public string Chapter;
    public string Kommentar;
    public string Meaning;
    public string MeaningEnglish;
    public string Schema;
    /// <summary>
    /// Unsichtbar is read with ReadBoolean, so its wire element must be a true or false token; a
    /// nil or an integer there makes the read throw.
    /// </summary>
    public Boolean Unsichtbar;
    public string Value;
    public string Version;
}
/// <summary>
/// Follows the same nil, depth, count, read and restore steps as CodierungFormatter. It expects 13
/// elements and carries no ACLFrom/ACLUntil pair.
/// </summary>
public class DiagnoseCodeFormatter : IMessagePackFormatter<DiagnoseCode> {
    public void Serialize(ref MessagePackWriter writer, DiagnoseCode value, MessagePackSerializerOptions options) {
        // Always throws; DiagnoseCode is receive-only through this formatter.
        throw new Exception("serialize of DiagnoseCode unsupported"); }
    public DiagnoseCode? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
        if (reader.TryReadNil()) return null;
        options.Security.DepthStep(ref reader);
        var count = reader.ReadArrayHeader();
        // 13 is the four header values plus nine payload values ending with Version. Adding a
        // field means adding a read at its wire position, adding a class field and raising this
        // number, all together.
        if (count != 13) throw new Exception();
        var Id = reader.ReadInt32();
        var ACLVersion = reader.ReadInt32();
        var ACLLastUser = reader.ReadInt32();
        var ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
        var Block = reader.ReadString();
        var Chapter = reader.ReadString();
        var Kommentar = reader.ReadString();
        var Meaning = reader.ReadString();
        var MeaningEnglish = reader.ReadString();
        var Schema = reader.ReadString();
        // The single Boolean sits eleventh, between the Schema and Value strings. A sender that
        // omits it shifts Value into this slot, and ReadBoolean then throws on the string token.
        var Unsichtbar = reader.ReadBoolean();
        var Value = reader.ReadString();
        var Version = reader.ReadString();
        // Restores the depth raised by DepthStep once all 13 values are consumed.
        reader.Depth--;
        return new DiagnoseCode {
            Id = Id,
            ACLVersion = ACLVersion,
            ACLLastUser = ACLLastUser,
            ACLLastDate = ACLLastDate,
            Block = Block,
            Chapter = Chapter,
            Kommentar = Kommentar,
            Meaning = Meaning,
            MeaningEnglish = MeaningEnglish,
            Schema = Schema,
            Unsichtbar = Unsichtbar,
            Value = Value,
            Version = Version,
        };
    }
}
/// <summary>
/// Holds the header plus three strings, Meaning, Schema and Value, any of which may be null when
/// the sender wrote nil.
/// </summary>
public class DiagnoseDifferenzierung {
    public int Id;
    public int ACLVersion;
    public int ACLLastUser;
    public DateTime ACLLastDate;
    public string Meaning;
    public string Schema;
    public string Value;
}
/// <summary>
/// Reads the 7-element header-plus-three-strings shape into a DiagnoseDifferenzierung.
/// </summary>
public class DiagnoseDifferenzierungFormatter : IMessagePackFormatter<DiagnoseDifferenzierung> {
    public void Serialize(ref MessagePackWriter writer, DiagnoseDifferenzierung value, MessagePackSerializerOptions options) {
        // Always throws; no write path exists for this type.
        throw new Exception("serialize of DiagnoseDifferenzierung unsupported"); }
    public DiagnoseDifferenzierung? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
        if (reader.TryReadNil()) return null;
        options.Security.DepthStep(ref reader);
        var count = reader.ReadArrayHeader();
        // 7 is four header values plus Meaning, Schema and Value.
        if (count != 7) throw new Exception();
        var Id = reader.ReadInt32();
        var ACLVersion = reader.ReadInt32();
        var ACLLastUser = reader.ReadInt32();
        // ACLLastDate is the fourth element of every header-bearing record here. A sender that
        // drops it shifts Meaning into the date slot, and ReadInt64 throws on the string token.
        var ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
        var Meaning = reader.ReadString();
        var Schema = reader.ReadString();
        var Value = reader.ReadString();
        reader.Depth--;
        return new DiagnoseDifferenzierung {
            Id = Id,
            ACLVersion = ACLVersion,
            ACLLastUser = ACLLastUser,
            ACLLastDate = ACLLastDate,
            Meaning = Meaning,
            Schema = Schema,
            Value = Value,
        };
    }
}
/// <summary>
/// Has the same fields, in the same order, as DiagnoseDifferenzierung. Nothing in the array names
/// the record type, so the target type is chosen only by which formatter the caller applies.
/// </summary>
public class DiagnoseVerhalten {
    public int Id;
    public int ACLVersion;
    public int ACLLastUser;
    public DateTime ACLLastDate;
    public string Meaning;
    public string Schema;
    public string Value;
}
/// <summary>
/// Reads the same 7-element shape as DiagnoseDifferenzierungFormatter into a DiagnoseVerhalten. A
/// 7-element DiagnoseDifferenzierung array would pass the count check here as well.
/// </summary>
public class DiagnoseVerhaltenFormatter : IMessagePackFormatter<DiagnoseVerhalten> {
    public void Serialize(ref MessagePackWriter writer, DiagnoseVerhalten value, MessagePackSerializerOptions options) {
        // Always throws; only deserialization is supported.
        throw new Exception("serialize of DiagnoseVerhalten unsupported"); }
    public DiagnoseVerhalten? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
        if (reader.TryReadNil()) return null;
        options.Security.DepthStep(ref reader);
        var count = reader.ReadArrayHeader();
        // Four header values plus three strings; any other length throws before the first
        // ReadInt32.
        if (count != 7) throw new Exception();
        var Id = reader.ReadInt32();
        var ACLVersion = reader.ReadInt32();
        var ACLLastUser = reader.ReadInt32();
        var ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
        var Meaning = reader.ReadString();
        var Schema = reader.ReadString();
        var Value = reader.ReadString();
        reader.Depth--;
        return new DiagnoseVerhalten {
            Id = Id,
            ACLVersion = ACLVersion,
            ACLLastUser = ACLLastUser,
            ACLLastDate = ACLLastDate,
            Meaning = Meaning,
            Schema = Schema,
            Value = Value,
        };
    }
}
/// <summary>
/// Holds the widest mix of element kinds in this file: ints, strings, dates, one Boolean and the
/// only double.
/// </summary>
public class Diktat {
    public int Id;
    public int ACLVersion;
    public int ACLLastUser;
    public DateTime ACLLastDate;
    public int AbschreibenUser;
    public DateTime ACLFrom;
    public DateTime ACLUntil;
    public string Arbeitsplatz;
    public string Bemerkung;
    public DateTime ChangeDate;
    public int ChangeUser;
    public double Dauer;
    public int DiktatNr;
    /// <summary>
    /// An int field, even though a class of the same name is declared below; the formatter stores
    /// the raw number and creates no Diktattyp object.
    /// </summary>
    public int Diktattyp;
    public int Fall;
    public string KeyID;
    public Boolean MBS_DictionInterrupted;
    public string MBS_InternalStatus;
    public string MBS_Typist;
    public DateTime RecordDate;
    public int RecordUser;
    public int Status;
    public DateTime WriteDate;
    public int WriteUser;
}
/// <summary>
/// Reads a 24-element array into a Diktat using the shared nil, depth and count steps.
/// </summary>
public class DiktatFormatter : IMessagePackFormatter<Diktat> {
    public void Serialize(ref MessagePackWriter writer, Diktat value, MessagePackSerializerOptions options) {
        // Always throws; Diktat cannot be written through this formatter.
        throw new Exception("serialize of Diktat unsupported"); }
    public Diktat? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
        if (reader.TryReadNil()) return null;
        options.Security.DepthStep(ref reader);
        var count = reader.ReadArrayHeader();
        // 24 elements. ACLFrom and ACLUntil come after AbschreibenUser here, not directly after
        // the header as in Codierung, so fields with the same names sit at different positions in
        // each type and each formatter's order must be kept on its own.
        if (count != 24) throw new Exception();
        var Id = reader.ReadInt32();
        var ACLVersion = reader.ReadInt32();
        var ACLLastUser = reader.ReadInt32();
        var ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
        // AbschreibenUser is read fifth, before the ACLFrom/ACLUntil pair.
        var AbschreibenUser = reader.ReadInt32();
        var ACLFrom = DateTime.FromBinary(reader.ReadInt64());
        var ACLUntil = DateTime.FromBinary(reader.ReadInt64());
        var Arbeitsplatz = reader.ReadString();
        var Bemerkung = reader.ReadString();
        var ChangeDate = DateTime.FromBinary(reader.ReadInt64());
        var ChangeUser = reader.ReadInt32();
        // Dauer is the only floating-point element in these records and is read with ReadDouble
        // rather than ReadInt32.
        var Dauer = reader.ReadDouble();
        var DiktatNr = reader.ReadInt32();
        var Diktattyp = reader.ReadInt32();
        var Fall = reader.ReadInt32();
        var KeyID = reader.ReadString();
        // MBS_DictionInterrupted must be a Boolean token. The two MBS_ strings after it tolerate
        // nil; this read does not.
        var MBS_DictionInterrupted = reader.ReadBoolean();
        var MBS_InternalStatus = reader.ReadString();
        var MBS_Typist = reader.ReadString();
        // RecordDate, WriteDate and ChangeDate each decode with DateTime.FromBinary, so a
        // Local-kind value shifts with the decoding machine's time zone.
        var RecordDate = DateTime.FromBinary(reader.ReadInt64());
        var RecordUser = reader.ReadInt32();
        var Status = reader.ReadInt32();
        var WriteDate = DateTime.FromBinary(reader.ReadInt64());
        var WriteUser = reader.ReadInt32();
        // Restores the depth only after the last of the 24 reads, WriteUser.
        reader.Depth--;
        return new Diktat {
            Id = Id,
            ACLVersion = ACLVersion,
            ACLLastUser = ACLLastUser,
            ACLLastDate = ACLLastDate,
            AbschreibenUser = AbschreibenUser,
            ACLFrom = ACLFrom,
            ACLUntil = ACLUntil,
            Arbeitsplatz = Arbeitsplatz,
            Bemerkung = Bemerkung,
            ChangeDate = ChangeDate,
            ChangeUser = ChangeUser,
            Dauer = Dauer,
            DiktatNr = DiktatNr,
            Diktattyp = Diktattyp,
            Fall = Fall,
            KeyID = KeyID,
            MBS_DictionInterrupted = MBS_DictionInterrupted,
            MBS_InternalStatus = MBS_InternalStatus,
            MBS_Typist = MBS_Typist,
            RecordDate = RecordDate,
            RecordUser = RecordUser,
            Status = Status,
            WriteDate = WriteDate,
            WriteUser = WriteUser,
        };
    }
}
/// <summary>
/// One of two records here without ACLLastUser and ACLLastDate: only Id and ACLVersion come before
/// Meaning, Schema and Value.
/// </summary>
public class Diktattyp {
    public int Id;
    public int ACLVersion;
    public string Meaning;
    public string Schema;
    public string Value;
}
/// <summary>
/// Reads a 5-element array into a Diktattyp.
/// </summary>
public class DiktattypFormatter : IMessagePackFormatter<Diktattyp> {
    public void Serialize(ref MessagePackWriter writer, Diktattyp value, MessagePackSerializerOptions options) {
        // Always throws; no write path exists for this type.
        throw new Exception("serialize of Diktattyp unsupported"); }
    public Diktattyp? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
        if (reader.TryReadNil()) return null;
        options.Security.DepthStep(ref reader);
        var count = reader.ReadArrayHeader();
        // 5 is Id, ACLVersion and three strings. A 7-element header-bearing array is rejected here
        // even if its strings look the same.
        if (count != 5) throw new Exception();
        var Id = reader.ReadInt32();
        var ACLVersion = reader.ReadInt32();
        // Meaning is in the third slot, where header-bearing records carry ACLLastUser, so these
        // arrays cannot be read by the 7-element formatters, and the reverse is true as well.
        var Meaning = reader.ReadString();
        var Schema = reader.ReadString();
        var Value = reader.ReadString();
        reader.Depth--;
        return new Diktattyp {
            Id = Id,
            ACLVersion = ACLVersion,
            Meaning = Meaning,
            Schema = Schema,
            Value = Value,
        };
    }
}
/// <summary>
/// The widest record in this file: 51 fields in the same order as DokumentFormatter reads them.
/// Several fields here hold user numbers as ints next to dates stored as DateTime.
/// </summary>
public class Dokument {
    public int Id;
    public int ACLVersion;
    public int ACLLastUser;
    public DateTime ACLLastDate;
    public int AAUser;
    public int AbschreibenUser;
    public DateTime ACLFrom;
    public DateTime ACLUntil;
    public string Anlagen;
    public DateTime Archivierungsdatum;
    public int AutorUser;
    public string BausteinData;
    public string Bemerkung;
    public int CAUser;
    public string CAUserEmail;
    public string CAUserFullname;
    public string CAUserJobtitel;
    public Boolean DokmitGutachter;
    public string DokumentNr;
    public DateTime Erstellungsdatum;
    public int Fall;
    public DateTime Freigabe1Date;
    public int Freigabe1User;
    public DateTime Freigabe2Date;
    public int Freigabe2User;
    public DateTime Freigabe3Date;
    public int Freigabe3User;
    public string Guid;
    public int Gutachter1;
    public int Gutachter2;
    public Boolean HL7ExportDone;
    public Boolean IstCAUnterschrift;
    public Boolean IstHL7Export;
    public Boolean IstUnimedExport;
    public Boolean JSONExportDone;
    public int OAUser;
    public Boolean PACSExportDone;
    public string SeriesUID;
    public Boolean Signiert;
    public string SRJson;
    public DateTime SSWann;
    public string SSWen;
    public string SSWie;
    public int Status;
    public int Textvorlage;
    public string Titel;
    public string Titel2;
    public string UnimedHistory;
    public string UnimedID;
    public string UnimedStatus;
    public string Vorlage;
}
/// <summary>
/// Reads a 51-element array into a Dokument in one pass, keeping no state between calls.
/// </summary>
public class DokumentFormatter : IMessagePackFormatter<Dokument> {
    public void Serialize(ref MessagePackWriter writer, Dokument value, MessagePackSerializerOptions options) {
        // Always throws; Dokument is receive-only through this formatter.
        throw new Exception("serialize of Dokument unsupported"); }
    public Dokument? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
        if (reader.TryReadNil()) return null;
        options.Security.DepthStep(ref reader);
        var count = reader.ReadArrayHeader();
        // 51 elements. A difference of even one throws here, before any field is read, which
        // protects the long positional sequence below from shifting.
        if (count != 51) throw new Exception();
        var Id = reader.ReadInt32();
        var ACLVersion = reader.ReadInt32();
        var ACLLastUser = reader.ReadInt32();
        var ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
        // AAUser and AbschreibenUser come before ACLFrom and ACLUntil, so for this type the ACL
        // date pair is the seventh and eighth element.
        var AAUser = reader.ReadInt32();
        var AbschreibenUser = reader.ReadInt32();
        var ACLFrom = DateTime.FromBinary(reader.ReadInt64());
        var ACLUntil = DateTime.FromBinary(reader.ReadInt64());
        var Anlagen = reader.ReadString();
        var Archivierungsdatum = DateTime.FromBinary(reader.ReadInt64());
        var AutorUser = reader.ReadInt32();
        var BausteinData = reader.ReadString();
        var Bemerkung = reader.ReadString();
        var CAUser = reader.ReadInt32();
        var CAUserEmail = reader.ReadString();
        var CAUserFullname = reader.ReadString();
        var CAUserJobtitel = reader.ReadString();
        var DokmitGutachter = reader.ReadBoolean();
        var DokumentNr = reader.ReadString();
        var Erstellungsdatum = DateTime.FromBinary(reader.ReadInt64());
        var Fall = reader.ReadInt32();
        // The three Freigabe steps each read a date followed by a user int. Swapping date and user
        // makes ReadInt32 or ReadInt64 see the wrong-sized value without necessarily throwing,
        // because both accept any integer token that fits.
        var Freigabe1Date = DateTime.FromBinary(reader.ReadInt64());
        var Freigabe1User = reader.ReadInt32();
        var Freigabe2Date = DateTime.FromBinary(reader.ReadInt64());
        var Freigabe2User = reader.ReadInt32();
        var Freigabe3Date = DateTime.FromBinary(reader.ReadInt64());
        var Freigabe3User = reader.ReadInt32();
        // Guid is read and kept as a string; it is never parsed into System.Guid, so any text or
        // null is accepted.
        var Guid = reader.ReadString();
        var Gutachter1 = reader.ReadInt32();
        var Gutachter2 = reader.ReadInt32();
        // HL7ExportDone through JSONExportDone are five Booleans in a row. Reading them in a
        // different order exchanges flags silently, because every element has the same token type.
        var HL7ExportDone = reader.ReadBoolean();
        var IstCAUnterschrift = reader.ReadBoolean();
        var IstHL7Export = reader.ReadBoolean();
        var IstUnimedExport = reader.ReadBoolean();
        var JSONExportDone = reader.ReadBoolean();
        // OAUser is an int between JSONExportDone and PACSExportDone; moving this read among the
        // Booleans makes ReadInt32 or ReadBoolean throw.
        var OAUser = reader.ReadInt32();
        var PACSExportDone = reader.ReadBoolean();
        var SeriesUID = reader.ReadString();
        var Signiert = reader.ReadBoolean();
        // SRJson is taken as raw text and is not parsed here; a nil element leaves it null.
        var SRJson = reader.ReadString();
        // SSWann is the last date in the record; SSWen and SSWie after it are strings.
        var SSWann = DateTime.FromBinary(reader.ReadInt64());
        var SSWen = reader.ReadString();
        var SSWie = reader.ReadString();
        var Status = reader.ReadInt32();
        var Textvorlage = reader.ReadInt32();
        var Titel = reader.ReadString();
        var Titel2 = reader.ReadString();
        var UnimedHistory = reader.ReadString();
        var UnimedID = reader.ReadString();
        var UnimedStatus = reader.ReadString();
        var Vorlage = reader.ReadString();
        // Restores the depth after the 51st read, Vorlage.
        reader.Depth--;
        return new Dokument {
            Id = Id,
            ACLVersion = ACLVersion,
            ACLLastUser = ACLLastUser,
            ACLLastDate = ACLLastDate,
            AAUser = AAUser,
            AbschreibenUser = AbschreibenUser,
            ACLFrom = ACLFrom,
            ACLUntil = ACLUntil,
            Anlagen = Anlagen,
            Archivierungsdatum = Archivierungsdatum,
            AutorUser = AutorUser,
            BausteinData = BausteinData,
            Bemerkung = Bemerkung,
            CAUser = CAUser,
            CAUserEmail = CAUserEmail,
            CAUserFullname = CAUserFullname,
            CAUserJobtitel = CAUserJobtitel,
            DokmitGutachter = DokmitGutachter,
            DokumentNr = DokumentNr,
            Erstellungsdatum = Erstellungsdatum,
            Fall = Fall,
            Freigabe1Date = Freigabe1Date,
            Freigabe1User = Freigabe1User,
            Freigabe2Date = Freigabe2Date,
            Freigabe2User = Freigabe2User,
            Freigabe3Date = Freigabe3Date,
            Freigabe3User = Freigabe3User,
            Guid = Guid,
            Gutachter1 = Gutachter1,
            Gutachter2 = Gutachter2,
            HL7ExportDone = HL7ExportDone,
            IstCAUnterschrift = IstCAUnterschrift,
            IstHL7Export = IstHL7Export,
            IstUnimedExport = IstUnimedExport,
            JSONExportDone = JSONExportDone,
            OAUser = OAUser,
            PACSExportDone = PACSExportDone,
            SeriesUID = SeriesUID,
            Signiert = Signiert,
            SRJson = SRJson,
            SSWann = SSWann,
            SSWen = SSWen,
            SSWie = SSWie,
            Status = Status,
            Textvorlage = Textvorlage,
            Titel = Titel,
            Titel2 = Titel2,
            UnimedHistory = UnimedHistory,
            UnimedID = UnimedID,
            UnimedStatus = UnimedStatus,
            Vorlage = Vorlage,
        };
    }
}
/// <summary>
/// Holds the header plus two ints, Dokument and Stichwort; no objects are resolved from these
/// numbers.
/// </summary>
public class DokumentStichwort {
    public int Id;
    public int ACLVersion;
    public int ACLLastUser;
    public DateTime ACLLastDate;
    public int Dokument;
    public int Stichwort;
}
/// <summary>
/// Reads a 6-element array into a DokumentStichwort.
/// </summary>
public class DokumentStichwortFormatter : IMessagePackFormatter<DokumentStichwort> {
    public void Serialize(ref MessagePackWriter writer, DokumentStichwort value, MessagePackSerializerOptions options) {
        // Always throws; no write path exists for this type.
        throw new Exception("serialize of DokumentStichwort unsupported"); }
    public DokumentStichwort? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
        if (reader.TryReadNil()) return null;
        options.Security.DepthStep(ref reader);
        var count = reader.ReadArrayHeader();
        // 6 is four header values plus the two ints.
        if (count != 6) throw new Exception();
        var Id = reader.ReadInt32();
        var ACLVersion = reader.ReadInt32();
        var ACLLastUser = reader.ReadInt32();
        var ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
        var Dokument = reader.ReadInt32();
        var Stichwort = reader.ReadInt32();
        reader.Depth--;
        return new DokumentStichwort {
            Id = Id,
            ACLVersion = ACLVersion,
            ACLLastUser = ACLLastUser,
            ACLLastDate = ACLLastDate,
            Dokument = Dokument,
            Stichwort = Stichwort,
        };
    }
}
/// <summary>
/// Holds the header plus nine values mixing ints, one date and two strings.
/// </summary>
public class Entnahme {
    public int Id;
    public int ACLVersion;
    public int ACLLastUser;
    public DateTime ACLLastDate;
    public int Arzt;
    public int BehaelterID;
    public DateTime Einlagerungsdatum;
    public int Labor;
    public string Lagerort;
    public string ObjektID;
    public int Praeparat;
    public int Schnitt;
    public int Status;
}
/// <summary>
/// Reads a 13-element array into an Entnahme using the shared nil, depth and count steps.
/// </summary>
public class EntnahmeFormatter : IMessagePackFormatter<Entnahme> {
    public void Serialize(ref MessagePackWriter writer, Entnahme value, MessagePackSerializerOptions options) {
        // Always throws; Entnahme cannot be written through this formatter.
        throw new Exception("serialize of Entnahme unsupported"); }
    public Entnahme? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
        if (reader.TryReadNil()) return null;
        options.Security.DepthStep(ref reader);
        var count = reader.ReadArrayHeader();
        // 13 is four header values plus nine payload values ending with Status.
        if (count != 13) throw new Exception();
        var Id = reader.ReadInt32();
        var ACLVersion = reader.ReadInt32();
        var ACLLastUser = reader.ReadInt32();
        var ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
        var Arzt = reader.ReadInt32();
        // BehaelterID is read as an int while ObjektID below is a string. ReadInt32 throws on a
        // string token, so the two are not interchangeable on the wire.
        var BehaelterID = reader.ReadInt32();
        // Einlagerungsdatum is the only date in the payload part of this record.
        var Einlagerungsdatum = DateTime.FromBinary(reader.ReadInt64());
        var Labor = reader.ReadInt32();
        var Lagerort = reader.ReadString();
        var ObjektID = reader.ReadString();
        var Praeparat = reader.ReadInt32();
        var Schnitt = reader.ReadInt32();
        var Status = reader.ReadInt32();
        reader.Depth--;
        return new Entnahme {
            Id = Id,
            ACLVersion = ACLVersion,
            ACLLastUser = ACLLastUser,
            ACLLastDate = ACLLastDate,
            Arzt = Arzt,
            BehaelterID = BehaelterID,
            Einlagerungsdatum = Einlagerungsdatum,
            Labor = Labor,
            Lagerort = Lagerort,
            ObjektID = ObjektID,
            Praeparat = Praeparat,
            Schnitt = Schnitt,
            Status = Status,
        };
    }
}
/// <summary>
/// Holds 35 fields: address strings, a Dokument number and several Boolean flags, in the same order
/// as ExemplarFormatter reads them.
/// </summary>
public class Exemplar {
    public int Id;
    public int ACLVersion;
    public int ACLLastUser;
    public DateTime ACLLastDate;
    public DateTime ACLFrom;
    public DateTime ACLUntil;
    public int Adresse;
    public string Anrede;
    public DateTime AusgangsDatum;
    public int Dokument;
    public string EinsenderStation;
    public string Email;
    public Boolean EmailErfolgreich;
    public string Empfaenger;
    public string Fax;
    public Boolean FaxErfolgreich;
    public string Gruss;
    public string Guid;
    public Boolean IstExtern;
    public Boolean IstHaupt;
    public Boolean IstManuellAngelegt;
    public string Krankenhaus;
    public string Land;
    public Boolean OPfordertUnterschrift;
    public string Ort;
    public string PLZ;
    public int Station;
    public string Strasse;
    public string Telefon;
    public string Telefon2;
    public int VersandenBriefkopien;
    public Boolean VersendenAlsBrief;
    public Boolean VersendenAlsEmail;
    public Boolean VersendenAlsFax;
    public Boolean VersendenAlsTelefonat;
}
/// <summary>
/// Reads a 35-element array into an Exemplar.
/// </summary>
public class ExemplarFormatter : IMessagePackFormatter<Exemplar> {
    public void Serialize(ref MessagePackWriter writer, Exemplar value, MessagePackSerializerOptions options) {
        // Always throws; Exemplar is receive-only through this formatter.
        throw new Exception("serialize of Exemplar unsupported"); }
    public Exemplar? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
        if (reader.TryReadNil()) return null;
        options.Security.DepthStep(ref reader);
        var count = reader.ReadArrayHeader();
        // 35 is four header values, the ACLFrom/ACLUntil pair and 29 payload values.
        if (count != 35) throw new Exception();
        var Id = reader.ReadInt32();
        var ACLVersion = reader.ReadInt32();
        var ACLLastUser = reader.ReadInt32();
        var ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
        var ACLFrom = DateTime.FromBinary(reader.ReadInt64());
        var ACLUntil = DateTime.FromBinary(reader.ReadInt64());
        var Adresse = reader.ReadInt32();
        var Anrede = reader.ReadString();
        var AusgangsDatum = DateTime.FromBinary(reader.ReadInt64());
        var Dokument = reader.ReadInt32();
        var EinsenderStation = reader.ReadString();
        var Email = reader.ReadString();
        // EmailErfolgreich and FaxErfolgreich each follow their string, Email and Fax, so a
        // missing string shifts a Boolean into a string slot. ReadString throws on a Boolean
        // token.
        var EmailErfolgreich = reader.ReadBoolean();
        var Empfaenger = reader.ReadString();
        var Fax = reader.ReadString();
        var FaxErfolgreich = reader.ReadBoolean();
        var Gruss = reader.ReadString();
        var Guid = reader.ReadString();
        // IstExtern, IstHaupt and IstManuellAngelegt are three adjacent Booleans; reordering these
        // reads exchanges their values without an error.
        var IstExtern = reader.ReadBoolean();
        var IstHaupt = reader.ReadBoolean();
        var IstManuellAngelegt = reader.ReadBoolean();
        var Krankenhaus = reader.ReadString();
        var Land = reader.ReadString();
        var OPfordertUnterschrift = reader.ReadBoolean();
        var Ort = reader.ReadString();
        var PLZ = reader.ReadString();
        // Station is an int among address strings; ReadInt32 throws if the sender places text
        // here.
        var Station = reader.ReadInt32();
        var Strasse = reader.ReadString();
        var Telefon = reader.ReadString();
        var Telefon2 = reader.ReadString();
        // The last five reads are one int followed by four Booleans; moving the int among them
        // makes ReadInt32 or ReadBoolean throw on the wrong token type.
        var VersandenBriefkopien = reader.ReadInt32();
        var VersendenAlsBrief = reader.ReadBoolean();
        var VersendenAlsEmail = reader.ReadBoolean();
        var VersendenAlsFax = reader.ReadBoolean();
        var VersendenAlsTelefonat = reader.ReadBoolean();
        // Restores the depth after the 35th read, VersendenAlsTelefonat.
        reader.Depth--;
        return new Exemplar {
            Id = Id,
            ACLVersion = ACLVersion,
            ACLLastUser = ACLLastUser,
            ACLLastDate = ACLLastDate,
            ACLFrom = ACLFrom,
            ACLUntil = ACLUntil,
            Adresse = Adresse,
            Anrede = Anrede,
            AusgangsDatum = AusgangsDatum,
            Dokument = Dokument,
            EinsenderStation = EinsenderStation,
            Email = Email,
            EmailErfolgreich = EmailErfolgreich,
            Empfaenger = Empfaenger,
            Fax = Fax,
            FaxErfolgreich = FaxErfolgreich,
            Gruss = Gruss,
            Guid = Guid,
            IstExtern = IstExtern,
            IstHaupt = IstHaupt,
            IstManuellAngelegt = IstManuellAngelegt,
            Krankenhaus = Krankenhaus,
            Land = Land,
            OPfordertUnterschrift = OPfordertUnterschrift,
            Ort = Ort,
            PLZ = PLZ,
            Station = Station,
            Strasse = Strasse,
            Telefon = Telefon,
            Telefon2 = Telefon2,
            VersandenBriefkopien = VersandenBriefkopien,
            VersendenAlsBrief = VersendenAlsBrief,
            VersendenAlsEmail = VersendenAlsEmail,
            VersendenAlsFax = VersendenAlsFax,
            VersendenAlsTelefonat = VersendenAlsTelefonat,
        };
    }
}
/// <summary>
/// Holds 16 fields. FaerbungQualitaet here is an int, not the FaerbungQualitaet class declared
/// below.
/// </summary>
public class Faerbung {
    public int Id;
    public int ACLVersion;
    public int ACLLastUser;
    public DateTime ACLLastDate;
    public DateTime ACLFrom;
    public DateTime ACLUntil;
    public string Druckertyp;
    public int FaerbungQualitaet;
    public string Group;
    public int IHCNr;
    public int Labortyp;
    public int Leistungsziffer;
    public string Meaning;
    public string Schema;
    public Boolean Unsichtbar;
    public string Value;
}
/// <summary>
/// Reads a 16-element array into a Faerbung.
/// </summary>
public class FaerbungFormatter : IMessagePackFormatter<Faerbung> {
    public void Serialize(ref MessagePackWriter writer, Faerbung value, MessagePackSerializerOptions options) {
        // Always throws; no write path exists for this type.
        throw new Exception("serialize of Faerbung unsupported"); }
    public Faerbung? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
        if (reader.TryReadNil()) return null;
        options.Security.DepthStep(ref reader);
        var count = reader.ReadArrayHeader();
        // 16 is four header values, the ACL date pair and ten payload values ending with Value.
        if (count != 16) throw new Exception();
        var Id = reader.ReadInt32();
        var ACLVersion = reader.ReadInt32();
        var ACLLastUser = reader.ReadInt32();
        var ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
        var ACLFrom = DateTime.FromBinary(reader.ReadInt64());
        var ACLUntil = DateTime.FromBinary(reader.ReadInt64());
        var Druckertyp = reader.ReadString();
        // FaerbungQualitaet, IHCNr, Labortyp and Leistungsziffer are read as ints; the Group
        // string between them breaks up the run, so a shift there throws rather than misassigning.
        var FaerbungQualitaet = reader.ReadInt32();
        var Group = reader.ReadString();
        var IHCNr = reader.ReadInt32();
        var Labortyp = reader.ReadInt32();
        var Leistungsziffer = reader.ReadInt32();
        var Meaning = reader.ReadString();
        var Schema = reader.ReadString();
        // Unsichtbar must be a Boolean token, as in DiagnoseCode.
        var Unsichtbar = reader.ReadBoolean();
        var Value = reader.ReadString();
        reader.Depth--;
        return new Faerbung {
            Id = Id,
            ACLVersion = ACLVersion,
            ACLLastUser = ACLLastUser,
            ACLLastDate = ACLLastDate,
            ACLFrom = ACLFrom,
            ACLUntil = ACLUntil,
            Druckertyp = Druckertyp,
            FaerbungQualitaet = FaerbungQualitaet,
            Group = Group,
            IHCNr = IHCNr,
            Labortyp = Labortyp,
            Leistungsziffer = Leistungsziffer,
            Meaning = Meaning,
            Schema = Schema,
            Unsichtbar = Unsichtbar,
            Value = Value,
        };
    }
}
/// <summary>
/// Holds 14 fields, ending with XXXLokalisation. NurFuerZuschnitt is a string, not a Boolean.
/// </summary>
public class FaerbungProgramm {
    public int Id;
    public int ACLVersion;
    public int ACLLastUser;
    public DateTime ACLLastDate;
    public DateTime ACLFrom;
    public DateTime ACLUntil;
    public string Data;
    public int Labortyp;
    public string Meaning;
    public string NurFuerZuschnitt;
    public string Schema;
    public int TopographieCode;
    public string Value;
    public int XXXLokalisation;
}
/// <summary>
/// Reads a 14-element array into a FaerbungProgramm.
/// </summary>
public class FaerbungProgrammFormatter : IMessagePackFormatter<FaerbungProgramm> {
    public void Serialize(ref MessagePackWriter writer, FaerbungProgramm value, MessagePackSerializerOptions options) {
        // Always throws; FaerbungProgramm cannot be written through this formatter.
        throw new Exception("serialize of FaerbungProgramm unsupported"); }
    public FaerbungProgramm? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
        if (reader.TryReadNil()) return null;
        options.Security.DepthStep(ref reader);
        var count = reader.ReadArrayHeader();
        // 14 is four header values, the ACL date pair and eight payload values.
        if (count != 14) throw new Exception();
        var Id = reader.ReadInt32();
        var ACLVersion = reader.ReadInt32();
        var ACLLastUser = reader.ReadInt32();
        var ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
        var ACLFrom = DateTime.FromBinary(reader.ReadInt64());
        var ACLUntil = DateTime.FromBinary(reader.ReadInt64());
        // Data is taken as a plain string and not interpreted further here.
        var Data = reader.ReadString();
        var Labortyp = reader.ReadInt32();
        var Meaning = reader.ReadString();
        // NurFuerZuschnitt is read with ReadString, so the sender must write text or nil there; a
        // Boolean token makes the read throw.
        var NurFuerZuschnitt = reader.ReadString();
        var Schema = reader.ReadString();
        var TopographieCode = reader.ReadInt32();
        var Value = reader.ReadString();
        // XXXLokalisation is the last element, read as an int right after the Value string.
        var XXXLokalisation = reader.ReadInt32();
        reader.Depth--;
        return new FaerbungProgramm {
            Id = Id,
            ACLVersion = ACLVersion,
            ACLLastUser = ACLLastUser,
            ACLLastDate = ACLLastDate,
            ACLFrom = ACLFrom,
            ACLUntil = ACLUntil,
            Data = Data,
            Labortyp = Labortyp,
            Meaning = Meaning,
            NurFuerZuschnitt = NurFuerZuschnitt,
            Schema = Schema,
            TopographieCode = TopographieCode,
            Value = Value,
            XXXLokalisation = XXXLokalisation,
        };
    }
}
/// <summary>
/// Has the same shape as Diktattyp: Id, ACLVersion, Meaning, Schema and Value, without ACLLastUser
/// or ACLLastDate.
/// </summary>
public class FaerbungQualitaet {
    public int Id;
    public int ACLVersion;
    public string Meaning;
    public string Schema;
    public string Value;
}
/// <summary>
/// Reads a 5-element array into a FaerbungQualitaet. A Diktattyp array of the same shape passes
/// this formatter too, because the type is not encoded on the wire.
/// </summary>
public class FaerbungQualitaetFormatter : IMessagePackFormatter<FaerbungQualitaet> {
    public void Serialize(ref MessagePackWriter writer, FaerbungQualitaet value, MessagePackSerializerOptions options) {
        // Always throws; only deserialization is supported.
        throw new Exception("serialize of FaerbungQualitaet unsupported"); }
    public FaerbungQualitaet? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
        if (reader.TryReadNil()) return null;
        options.Security.DepthStep(ref reader);
        var count = reader.ReadArrayHeader();
        // 5 is Id, ACLVersion and three strings; a header-bearing 7-element array throws here.
        if (count != 5) throw new Exception();
        var Id = reader.ReadInt32();
        var ACLVersion = reader.ReadInt32();
        var Meaning = reader.ReadString();
        var Schema = reader.ReadString();
        var Value = reader.ReadString();
        // Restores the depth after Value, the fifth and last read.
        reader.Depth--;
        return new FaerbungQualitaet {
            Id = Id,
            ACLVersion = ACLVersion,
            Meaning = Meaning,
            Schema = Schema,
            Value = Value,
        };
    }
}
#endregion SOLVEVAN-Import
