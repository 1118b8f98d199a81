/*
 * Defines the Pick record and a formatter that reads it from a MessagePack array of exactly 13
 * elements. The elements are taken by position into locals and then copied into a new instance.
 * Writing through the formatter throws.
 */
using MessagePack;
using MessagePack.Formatters;
using MessagePack.Resolvers;
using System.Resources;

namespace SOLVEVAN.RPC.Proxy;

public class Pick {

    public int Id;
    public int ACLVersion;
    public int ACLLastUser;
    public DateTime ACLLastDate;
    public DateTime ACLFirstDate;
    public int ACLFirstUser;
    public string? AusserHausZiel;
    public string? Bemerkung;
    public int Besitzer;
    public string? Bezeichnung;
    public string? Guid;
    public int Lagerist;
    public int Status;
}

public class PickFormatter : IMessagePackFormatter<Pick> {

    /// <summary>
    /// Always throws; Pick is only ever read through this formatter.
    /// </summary>
    public void Serialize(ref MessagePackWriter writer, Pick value, MessagePackSerializerOptions options) {
        throw new Exception("serialize of Pick unsupported");
    }

    public Pick? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
        // A nil token gives a null Pick without raising the depth.
        if(reader.TryReadNil()) {
            return null;
        }

        options.Security.DepthStep(ref reader);

        // Exactly 13 elements are required, and the reads below consume them one by one in this
        // order.
        if(reader.ReadArrayHeader() != 13) {
            throw new Exception();
        }

        int Id = reader.ReadInt32();
        int ACLVersion = reader.ReadInt32();
        int ACLLastUser = reader.ReadInt32();
        DateTime ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
        // The wire order is ACLLastUser, ACLLastDate, ACLFirstDate, ACLFirstUser, so the
        // first-date value comes before the first-user value, the reverse of the last pair; the
        // reads must keep this order.
        DateTime ACLFirstDate = DateTime.FromBinary(reader.ReadInt64());
        int ACLFirstUser = reader.ReadInt32();
        string? AusserHausZiel = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? Bemerkung = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        // Besitzer and Lagerist are plain integers, read with ReadInt32, which throws if the value
        // does not fit in 32 bits.
        int Besitzer = reader.ReadInt32();
        string? Bezeichnung = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? Guid = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        int Lagerist = reader.ReadInt32();
        int Status = reader.ReadInt32();

        // Balances the DepthStep made before the array header.
        reader.Depth--;
        return new Pick() {
            Id = Id,
            ACLVersion = ACLVersion,
            ACLLastUser = ACLLastUser,
            ACLLastDate = ACLLastDate,
            ACLFirstDate = ACLFirstDate,
            ACLFirstUser = ACLFirstUser,
            AusserHausZiel = AusserHausZiel,
            Bemerkung = Bemerkung,
            Besitzer = Besitzer,
            Bezeichnung = Bezeichnung,
            Guid = Guid,
            Lagerist = Lagerist,
            Status = Status,
        };
    }
}
