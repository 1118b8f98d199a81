/*
 * Defines PlanType and a read-only formatter for a 6-element MessagePack array. The elements are
 * read by position in this order: two integers, two nullable strings, a boolean and a final
 * string.
 */
using MessagePack;
using MessagePack.Formatters;
using MessagePack.Resolvers;
using System.Resources;

namespace SOLVEVAN.RPC.Proxy;

public class PlanType {
    
    public int Id;
    public int ACLVersion;
    public string? Meaning;
    public string? Schema;
    public bool Unsichtbar;
    public string? Value;
}

public class PlanTypeFormatter : IMessagePackFormatter<PlanType> {

    public void Serialize(ref MessagePackWriter writer, PlanType value, MessagePackSerializerOptions options) {
        // Always throws, so PlanType can be received but not sent.
        throw new Exception("serialize of PlanType unsupported");
    }

    public PlanType? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
        if(reader.TryReadNil()) {
            return null;
        }

        options.Security.DepthStep(ref reader);

        // Exactly 6 elements are required before any value is read.
        if(reader.ReadArrayHeader() != 6) {
            throw new Exception();
        }

        int Id = reader.ReadInt32();
        int ACLVersion = reader.ReadInt32();
        string? Meaning = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? Schema = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        // The boolean sits between the Schema and Value strings on the wire, so it must be read
        // fifth; ReadBoolean throws if that element is not true or false.
        bool Unsichtbar = reader.ReadBoolean();
        string? Value = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);

        // Undoes DepthStep once the sixth element is consumed.
        reader.Depth--;
        return new PlanType() {
            Id = Id,
            ACLVersion = ACLVersion,
            Meaning = Meaning,
            Schema = Schema,
            Unsichtbar = Unsichtbar,
            Value = Value,
        };
    }
}
