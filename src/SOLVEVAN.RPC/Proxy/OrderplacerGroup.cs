/*
 * Defines a small record of id, version and three strings, and a read-only formatter that fills it
 * from a MessagePack array of exactly 5 elements. The elements are two integers followed by
 * Meaning, Schema and Value, in that order, and any of the strings may be nil, which gives null.
 */
using MessagePack;
using MessagePack.Formatters;
using MessagePack.Resolvers;
using System.Resources;

namespace SOLVEVAN.RPC.Proxy;


public class OrderplacerGroup {

    public int Id;
    public int ACLVersion;
    public string? Meaning;
    public string? Schema;
    public string? Value;

}

public class OrderplacerGroupFormatter : IMessagePackFormatter<OrderplacerGroup> {

    public void Serialize(ref MessagePackWriter writer, OrderplacerGroup value, MessagePackSerializerOptions options) {
        // Throws on every call; only reading is implemented.
        throw new Exception("serialize of OrderplacerGroup unsupported");
    }

    public OrderplacerGroup? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
        // Nil returns null before DepthStep, so the depth counter stays untouched on that path.
        if(reader.TryReadNil()) {
            return null;
        }

        options.Security.DepthStep(ref reader);

        // Any length other than 5 is rejected before reading, so this check and the five reads
        // below must change together.
        if(reader.ReadArrayHeader() != 5) {
            throw new Exception();
        }

        int Id = reader.ReadInt32();
        int ACLVersion = reader.ReadInt32();
        string? Meaning = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? Schema = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? Value = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);

        reader.Depth--;
        return new OrderplacerGroup() {
            Id = Id,
            ACLVersion = ACLVersion,
            Meaning = Meaning,
            Schema = Schema,
            Value = Value,
        };
    }
}
