using MessagePack;
using MessagePack.Formatters;
using System.Buffers;

#nullable enable

namespace SOLVEVAN.RPC.Proxy;

public class Zuschnitttyp 
{
    public int Id;
    public int ACLVersion;
    public int DefaultUser;
    public string? Meaning;
    public string? Schema;
    public string? Value;
}

public class ZuschnitttypFormatter : IMessagePackFormatter<Zuschnitttyp>
{
    public void Serialize(ref MessagePackWriter writer, Zuschnitttyp value, MessagePackSerializerOptions options)
    {
        throw new Exception($"serialize of {nameof(Zuschnitttyp)} unsupported");
    }

    public Zuschnitttyp? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
    {
        if (reader.TryReadNil())
        {
            return null;
        }

        options.Security.DepthStep(ref reader);

        if (reader.ReadArrayHeader() != 6) { throw new Exception(); }
        var Id = reader.ReadInt32();
        var ACLVersion = reader.ReadInt32();
        var DefaultUser = reader.ReadInt32();
        var Meaning = reader.ReadString();
        var Schema = reader.ReadString();
        var Value = reader.ReadString();

        reader.Depth--;

        return new Zuschnitttyp(){
            Id=Id,
            ACLVersion=ACLVersion,
            DefaultUser=DefaultUser,
            Meaning=Meaning,
            Schema=Schema,
            Value=Value
        };
    }
}
