/*
 * Reads an OMItem from a MessagePack payload laid out as a fixed-length array of 22 elements,
 * taken purely by position. The elements are three integers and three dates, then nine strings
 * with one date among them, then a date and seven strings. Every element goes into a local first,
 * and the object is built only after the whole array has been consumed. Writing is not available,
 * so this formatter works in the read direction only.
 */
using MessagePack;
using MessagePack.Formatters;
using MessagePack.Resolvers;
using System.Resources;

namespace SOLVEVAN.RPC.Proxy;

public class OMItemFormatter : IMessagePackFormatter<OMItem> {

    /// <summary>
    /// Throws on every call, so an OMItem can be received through this formatter but never written.
    /// </summary>
    public void Serialize(ref MessagePackWriter writer, OMItem value, MessagePackSerializerOptions options) {
        throw new Exception("serialize of OMItem unsupported");
    }

    public OMItem? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
        // A nil token stands for a whole missing record and yields null before the depth counter
        // is touched, so nothing needs undoing on this path.
        if (reader.TryReadNil()) {
            return null;
        }

        // Raises the reader's nesting depth and throws once it passes the maximum set in the
        // security options; the matching decrement follows the last element.
        options.Security.DepthStep(ref reader);

        // The element count must match exactly, so a sender with one field more or fewer is
        // rejected here before any value is read.
        if (reader.ReadArrayHeader() != 22) {
            throw new Exception();
        }

        int Id = reader.ReadInt32();
        int ACLVersion = reader.ReadInt32();
        int ACLLastUser = reader.ReadInt32();
        // Each date arrives as the 64-bit value made by DateTime.ToBinary, which keeps the kind in
        // the top two bits and the ticks below; for example 0 decodes to DateTime.MinValue with an
        // unspecified kind.
        DateTime ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
        DateTime ACLFrom = DateTime.FromBinary(reader.ReadInt64());
        DateTime ACLUntil = DateTime.FromBinary(reader.ReadInt64());
        // Strings go through the resolver's string formatter, so a nil element becomes null
        // instead of failing the read.
        string? AssignedPatientLocation = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? Aufnahmenummer = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        DateTime Auftragsdatum = DateTime.FromBinary(reader.ReadInt64());
        string? Auftragsnummer = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? EinsenderKuerzel = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? EinsenderName = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? Guid = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? Json = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? PatClinicID = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        DateTime PatGeburtsdatum = DateTime.FromBinary(reader.ReadInt64());
        string? PatMittelname = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? PatNachname = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? PatPrefix = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? PatSuffix = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? PatVorname = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? ProzedurCode = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);

        reader.Depth--;
        return new OMItem() {
            Id = Id,
            ACLVersion = ACLVersion,
            ACLLastUser = ACLLastUser,
            ACLLastDate = ACLLastDate,
            ACLFrom = ACLFrom,
            ACLUntil = ACLUntil,
            AssignedPatientLocation = AssignedPatientLocation,
            Aufnahmenummer = Aufnahmenummer,
            Auftragsdatum = Auftragsdatum,
            Auftragsnummer = Auftragsnummer,
            EinsenderKuerzel = EinsenderKuerzel,
            EinsenderName = EinsenderName,
            Guid = Guid,
            Json = Json,
            PatClinicID = PatClinicID,
            PatGeburtsdatum = PatGeburtsdatum,
            PatMittelname = PatMittelname,
            PatNachname = PatNachname,
            PatPrefix = PatPrefix,
            PatSuffix = PatSuffix,
            PatVorname = PatVorname,
            ProzedurCode = ProzedurCode,
        };
    }
}
