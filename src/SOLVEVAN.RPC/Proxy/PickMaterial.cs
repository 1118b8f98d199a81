/*
 * Defines PickMaterial and a formatter that reads it from a 12-element MessagePack array by
 * position. The elements are integers for identifiers and references, three dates and one nullable
 * string. The formatter builds the instance only after all elements are read, and writing throws.
 */
using MessagePack;
using MessagePack.Formatters;
using MessagePack.Resolvers;
using System.Resources;

namespace SOLVEVAN.RPC.Proxy;

public class PickMaterial {
    
    public int Id;
    public int ACLVersion;
    public int ACLLastUser;
    public DateTime ACLLastDate;
    public string? Bemerkung;
    /// <summary>
    /// In and Out are plain DateTime fields decoded with DateTime.FromBinary; an encoded 0 comes
    /// out as DateTime.MinValue.
    /// </summary>
    public DateTime In;
    public int Lagerobjekt;
    public DateTime Out;
    public int Pick;
    public int Praeparat;
    public int Probe;
    public int Schnitt;
}

public class PickMaterialFormatter : IMessagePackFormatter<PickMaterial> {

    public void Serialize(ref MessagePackWriter writer, PickMaterial value, MessagePackSerializerOptions options) {
        // Throws on every call; only decoding is provided.
        throw new Exception("serialize of PickMaterial unsupported");
    }

    public PickMaterial? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
        if(reader.TryReadNil()) {
            return null;
        }

        options.Security.DepthStep(ref reader);

        // A length other than 12 is rejected before any element is read.
        if(reader.ReadArrayHeader() != 12) {
            throw new Exception();
        }

        int Id = reader.ReadInt32();
        int ACLVersion = reader.ReadInt32();
        int ACLLastUser = reader.ReadInt32();
        DateTime ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
        string? Bemerkung = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        DateTime In = DateTime.FromBinary(reader.ReadInt64());
        int Lagerobjekt = reader.ReadInt32();
        DateTime Out = DateTime.FromBinary(reader.ReadInt64());
        // This local shares its name with the Pick class; inside this method the name refers to
        // the int read here.
        int Pick = reader.ReadInt32();
        int Praeparat = reader.ReadInt32();
        int Probe = reader.ReadInt32();
        int Schnitt = reader.ReadInt32();

        // Restores the reader depth raised by DepthStep.
        reader.Depth--;
        return new PickMaterial() {
            Id = Id,
            ACLVersion = ACLVersion,
            ACLLastUser = ACLLastUser,
            ACLLastDate = ACLLastDate,
            Bemerkung = Bemerkung,
            In = In,
            Lagerobjekt = Lagerobjekt,
            Out = Out,
            Pick = Pick,
            Praeparat = Praeparat,
            Probe = Probe,
            Schnitt = Schnitt,
        };
    }
}
