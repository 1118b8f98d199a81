using MessagePack;
using MessagePack.Formatters;
using System.Buffers;

#nullable enable

namespace SOLVEVAN.RPC.Proxy;

public class TypeofCode 
{
    public int Id;
    public int ACLVersion;
    public int ACLLastUser;
    public DateTime ACLLastDate;
    public DateTime ACLFrom;
    public DateTime ACLUntil;
    public string? Meaning;
    public string? Schema;
    public string? Value;
}

public class TypeofCodeFormatter : IMessagePackFormatter<TypeofCode>
{
    public void Serialize(ref MessagePackWriter writer, TypeofCode value, MessagePackSerializerOptions options)
    {
        throw new Exception($"serialize of {nameof(TypeofCode)} unsupported");
    }

    public TypeofCode? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
    {
        if (reader.TryReadNil())
        {
            return null;
        }

        options.Security.DepthStep(ref reader);

        if (reader.ReadArrayHeader() != 9) { throw new Exception(); }
        var Id = reader.ReadInt32();
        var ACLVersion = reader.ReadInt32();
        var ACLLastUser = reader.ReadInt32();
        var ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
        var ACLFrom = DateTime.FromBinary(reader.ReadInt64());
        var ACLUntil = DateTime.FromBinary(reader.ReadInt64());
        var Meaning = reader.ReadString();
        var Schema = reader.ReadString();
        var Value = reader.ReadString();

        reader.Depth--;

        return new TypeofCode(){
            Id=Id,
            ACLVersion=ACLVersion,
            ACLLastUser=ACLLastUser,
            ACLLastDate=ACLLastDate,
            ACLFrom=ACLFrom,
            ACLUntil=ACLUntil,
            Meaning=Meaning,
            Schema=Schema,
            Value=Value
        };
    }
}
