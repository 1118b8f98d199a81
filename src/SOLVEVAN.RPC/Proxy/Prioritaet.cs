/*
 * Defines Prioritaet and a read-only formatter for a 6-element MessagePack array. The array is
 * read by position as two integers, a nullable string, the integer OrderValue and then two more
 * nullable strings.
 */
using MessagePack;
using MessagePack.Formatters;
using MessagePack.Resolvers;
using System.Resources;

namespace SOLVEVAN.RPC.Proxy;

public class Prioritaet {

    public int Id;
    public int ACLVersion;
    public string? Meaning;
    /// <summary>
    /// Besides Id and ACLVersion, OrderValue is the only integer field, and on the wire it is the
    /// fourth element, between Meaning and Schema.
    /// </summary>
    public int OrderValue;
    public string? Schema;
    public string? Value;

}

public class PrioritaetFormatter : IMessagePackFormatter<Prioritaet> {

    public void Serialize(ref MessagePackWriter writer, Prioritaet value, MessagePackSerializerOptions options) {
        // Throws on every call; the formatter supports reading only.
        throw new Exception("serialize of Prioritaet unsupported");
    }

    public Prioritaet? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
        if(reader.TryReadNil()) {
            return null;
        }

        options.Security.DepthStep(ref reader);

        // Requires exactly 6 elements before reading any of them.
        if(reader.ReadArrayHeader() != 6) {
            throw new Exception();
        }

        int Id = reader.ReadInt32();
        int ACLVersion = reader.ReadInt32();
        string? Meaning = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        // Read with ReadInt32, so a nil or a string at this position throws instead of giving a
        // default.
        int OrderValue = reader.ReadInt32();
        string? Schema = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? Value = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);

        // Restores the depth raised by DepthStep.
        reader.Depth--;
        return new Prioritaet() {
            Id = Id,
            ACLVersion = ACLVersion,
            Meaning = Meaning,
            OrderValue = OrderValue,
            Schema = Schema,
            Value = Value,
        };
    }
}
