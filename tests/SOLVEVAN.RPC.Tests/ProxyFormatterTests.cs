using System.Buffers;
using MessagePack;
using MessagePack.Formatters;
using MessagePack.Resolvers;
using SOLVEVAN.RPC.Proxy;
using Xunit;

namespace SOLVEVAN.RPC.Tests;

public class ProxyFormatterTests
{
    // Writes an entity as the server sends it: one array, the values in the formatter's read order.
    static byte[] Pack(params object?[] values)
    {
        var buffer = new ArrayBufferWriter<byte>();
        var writer = new MessagePackWriter(buffer);
        writer.WriteArrayHeader(values.Length);
        foreach (var value in values)
        {
            switch (value)
            {
                case null: writer.WriteNil(); break;
                case int i: writer.Write(i); break;
                case bool b: writer.Write(b); break;
                case string s: writer.Write(s); break;
                case DateTime d: writer.Write(d.ToBinary()); break;
                case decimal m: NativeDecimalFormatter.Instance.Serialize(ref writer, m, MessagePackSerializerOptions.Standard); break;
                default: throw new ArgumentException(value.GetType().Name);
            }
        }
        writer.Flush();
        return buffer.WrittenSpan.ToArray();
    }

    static MessagePackSerializerOptions With(params IMessagePackFormatter[] formatters) =>
        MessagePackSerializerOptions.Standard.WithResolver(
            CompositeResolver.Create(formatters, new IFormatterResolver[] { ContractlessStandardResolver.Instance }));

    [Fact]
    public void Textvorlage_DecodesEveryValueInOrder()
    {
        var date = new DateTime(2026, 3, 4, 5, 6, 7);
        var bytes = Pack(11, 2, 3, date, 4, 5,
            false, false, false, false, false, false, false, true, // IstADTExport .. IstPostausgang
            true,                                                  // IstUnimedExport
            false, true, "Kopie", "Befundbrief", true, "TV", "SR", "Titel", false, "BB", "brief.docx", 2);

        var textvorlage = MessagePackSerializer.Deserialize<Textvorlage>(bytes, With(new TextvorlageFormatter()));

        Assert.Equal(11, textvorlage.Id);
        Assert.Equal(date, textvorlage.ACLLastDate);
        Assert.True(textvorlage.IstPostausgang);
        Assert.True(textvorlage.IstUnimedExport);
        Assert.False(textvorlage.IstValidierung);
        Assert.True(textvorlage.KompletteKopie);
        Assert.Equal("Befundbrief", textvorlage.Meaning);
        Assert.Equal("BB", textvorlage.Value);
        Assert.Equal(2, textvorlage.Zusatzkopien);
    }

    [Fact]
    public void Praeparat_DecodesDecimalAndNilStrings()
    {
        var bytes = Pack(7, 1, 2, DateTime.MinValue, 3, DateTime.MinValue, DateTime.MaxValue, 4,
            null, 12.75m, "rund", null, true, null, null, null, null, null, "Bemerkung",
            new DateTime(2026, 1, 2), false, null, true, false, true, null, 5, 6, "P-1", 8, 9, null, 10);

        var praeparat = MessagePackSerializer.Deserialize<Praeparat>(bytes, With(new PraeparatFormatter()));

        Assert.Equal(12.75m, praeparat.BBFlaeche);
        Assert.Null(praeparat.BBFaerbung);
        Assert.Equal("rund", praeparat.BBForm);
        Assert.Equal("Bemerkung", praeparat.Bemerkung);
        Assert.True(praeparat.IstZyto);
        Assert.Equal("P-1", praeparat.PraeparatNr);
        Assert.Equal(9, praeparat.ProcedureStep);
        Assert.Equal(10, praeparat.Status);
    }

    [Fact]
    public void Formatter_NilIsNull_WrongLengthThrows()
    {
        var options = With(new PrioritaetFormatter());

        Assert.Null(MessagePackSerializer.Deserialize<Prioritaet>(new byte[] { MessagePackCode.Nil }, options));
        Assert.Throws<MessagePackSerializationException>(() =>
            MessagePackSerializer.Deserialize<Prioritaet>(Pack(1, 2, "Eilig", 10, "PRIO"), options));
    }
}
