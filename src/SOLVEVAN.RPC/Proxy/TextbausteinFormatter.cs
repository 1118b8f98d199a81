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
            if (reader.ReadArrayHeader() != 9)
                throw new Exception();
            var item1 = reader.ReadInt32();
            var item2 = reader.ReadInt32();
            var item3 = reader.ReadInt32();
            var item4 = DateTime.FromBinary(reader.ReadInt64());
            var item5 = reader.ReadInt32();
            var item6 = reader.ReadString();
            var item7 = reader.ReadInt32();
            var item8 = reader.ReadString();
            var item9 = reader.ReadBoolean();
            reader.Depth--;
            return new Textbaustein {Id = item1, ACLVersion = item2, ACLLastUser = item3, ACLLastDate = item4, Position = item5, Text = item6, Textvorlage = item7, Ueberschrift = item8, UeberschriftFormatIstFett = item9};
        }
    }
}
