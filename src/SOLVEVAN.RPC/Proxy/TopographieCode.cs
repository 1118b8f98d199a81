using MessagePack;
using MessagePack.Formatters;
using System.Buffers;

#nullable enable

namespace SOLVEVAN.RPC.Proxy;

public class TopographieCode 
{
    public int Id;
    public int ACLVersion;
    public int ACLLastUser;
    public DateTime ACLLastDate;
    public string? Meaning;
    public string? Schema;
    public bool Unsichtbar;
    public string? Value;
}

public class TopographieCodeFormatter : IMessagePackFormatter<TopographieCode>
{
    public void Serialize(ref MessagePackWriter writer, TopographieCode value, MessagePackSerializerOptions options)
    {
        throw new Exception($"serialize of {nameof(TopographieCode)} unsupported");
    }

    public TopographieCode? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
    {
        if (reader.TryReadNil())
        {
            return null;
        }

        options.Security.DepthStep(ref reader);

        if (reader.ReadArrayHeader() != 8) { throw new Exception(); }
        var Id = reader.ReadInt32();
        var ACLVersion = reader.ReadInt32();
        var ACLLastUser = reader.ReadInt32();
        var ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
        var Meaning = reader.ReadString();
        var Schema = reader.ReadString();
        var Unsichtbar = reader.ReadBoolean();
        var Value = reader.ReadString();

        reader.Depth--;

        return new TopographieCode(){
            Id=Id,
            ACLVersion=ACLVersion,
            ACLLastUser=ACLLastUser,
            ACLLastDate=ACLLastDate,
            Meaning=Meaning,
            Schema=Schema,
            Unsichtbar=Unsichtbar,
            Value=Value
        };
    }
}
