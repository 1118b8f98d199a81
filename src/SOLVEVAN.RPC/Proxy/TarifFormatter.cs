using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
    public class TarifFormatter : IMessagePackFormatter<Tarif>
    {
        public void Serialize(ref MessagePackWriter writer, Tarif value, MessagePackSerializerOptions options)
        {
            throw new Exception("serialize of Tarif unsupported");
        }

        public Tarif Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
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
            var item5 = DateTime.FromBinary(reader.ReadInt64());
            var item6 = DateTime.FromBinary(reader.ReadInt64());
            var item7 = reader.ReadString();
            var item8 = reader.ReadString();
            var item9 = reader.ReadString();
            reader.Depth--;
            return new Tarif {Id = item1, ACLVersion = item2, ACLLastUser = item3, ACLLastDate = item4, ACLFrom = item5, ACLUntil = item6, Meaning = item7, Schema = item8, Value = item9};
        }
    }
}
