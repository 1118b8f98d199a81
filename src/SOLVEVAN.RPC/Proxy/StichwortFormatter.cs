using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
    public class StichwortFormatter : IMessagePackFormatter<Stichwort>
    {
        public void Serialize(ref MessagePackWriter writer, Stichwort value, MessagePackSerializerOptions options)
        {
            throw new Exception("serialize of Stichwort unsupported");
        }

        public Stichwort Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
                return null;

            options.Security.DepthStep(ref reader);
            if (reader.ReadArrayHeader() != 3)
                throw new Exception();
            var item1 = reader.ReadInt32();
            var item2 = reader.ReadInt32();
            var item3 = reader.ReadString();
            reader.Depth--;
            return new Stichwort {Id = item1, ACLVersion = item2, Text = item3};
        }
    }
}
