using MessagePack;
using MessagePack.Formatters;
using System.Buffers;

#nullable enable

namespace SOLVEVAN.RPC.Proxy;

public class VersandMaterial 
{
    public int Id;
    public int ACLVersion;
    public string? Art;
    public string? Bemerkung;
    public string? Nummer;
    public DateTime Retour;
    public int Sendung;
    public DateTime Versendet;
}

public class VersandMaterialFormatter : IMessagePackFormatter<VersandMaterial>
{
    public void Serialize(ref MessagePackWriter writer, VersandMaterial value, MessagePackSerializerOptions options)
    {
        throw new Exception($"serialize of {nameof(VersandMaterial)} unsupported");
    }

    public VersandMaterial? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
    {
        if (reader.TryReadNil())
        {
            return null;
        }

        options.Security.DepthStep(ref reader);

        if (reader.ReadArrayHeader() != 8) { throw new Exception(); }
        var Id = reader.ReadInt32();
        var ACLVersion = reader.ReadInt32();
        var Art = reader.ReadString();
        var Bemerkung = reader.ReadString();
        var Nummer = reader.ReadString();
        var Retour = DateTime.FromBinary(reader.ReadInt64());
        var Sendung = reader.ReadInt32();
        var Versendet = DateTime.FromBinary(reader.ReadInt64());

        reader.Depth--;

        return new VersandMaterial(){
            Id=Id,
            ACLVersion=ACLVersion,
            Art=Art,
            Bemerkung=Bemerkung,
            Nummer=Nummer,
            Retour=Retour,
            Sendung=Sendung,
            Versendet=Versendet
        };
    }
}
