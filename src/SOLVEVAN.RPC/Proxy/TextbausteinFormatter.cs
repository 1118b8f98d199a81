/*
 * Decodes a nine-element MessagePack array into a Textbaustein, and serializing throws. Nil
 * returns null, and the reads run in declaration order between DepthStep and the Depth decrement.
 */
using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
    public class TextbausteinFormatter : IMessagePackFormatter<Textbaustein>
    {
        public void Serialize(ref MessagePackWriter writer, Textbaustein value, MessagePackSerializerOptions options)
        {
            throw new Exception("serialize of Textbaustein unsupported");
        }

        public Textbaustein Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
                return null;

            options.Security.DepthStep(ref reader);
            // Nine elements are required; a mismatch throws before any field is read.
            if (reader.ReadArrayHeader() != 9)
                throw new Exception();
            var Id = reader.ReadInt32();
            var ACLVersion = reader.ReadInt32();
            var ACLLastUser = reader.ReadInt32();
            var ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
            // Position, Text, Textvorlage and Ueberschrift alternate Int32 and string, so data
            // shifted by one element fails at the first mismatched read instead of passing
            // silently.
            var Position = reader.ReadInt32();
            var Text = reader.ReadString();
            var Textvorlage = reader.ReadInt32();
            var Ueberschrift = reader.ReadString();
            var UeberschriftFormatIstFett = reader.ReadBoolean();
            reader.Depth--;
            return new Textbaustein {Id = Id, ACLVersion = ACLVersion, ACLLastUser = ACLLastUser, ACLLastDate = ACLLastDate, Position = Position, Text = Text, Textvorlage = Textvorlage, Ueberschrift = Ueberschrift, UeberschriftFormatIstFett = UeberschriftFormatIstFett};
        }
    }
}
