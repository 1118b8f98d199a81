using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
    public class SeitenCodeFormatter : IMessagePackFormatter<SeitenCode>
    {
        public void Serialize(ref MessagePackWriter writer, SeitenCode value, MessagePackSerializerOptions options)
        {
            throw new Exception("serialize of SeitenCode unsupported");
        }

        public SeitenCode Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
                return null;

            options.Security.DepthStep(ref reader);
            if (reader.ReadArrayHeader() != 7)
                throw new Exception();
            var item1 = reader.ReadInt32();
            var item2 = reader.ReadInt32();
            var item3 = reader.ReadInt32();
            var item4 = DateTime.FromBinary(reader.ReadInt64());
            var item5 = reader.ReadString();
            var item6 = reader.ReadString();
            var item7 = reader.ReadString();
            reader.Depth--;
            return new SeitenCode {Id = item1, ACLVersion = item2, ACLLastUser = item3, ACLLastDate = item4, Meaning = item5, Schema = item6, Value = item7};
        }
    }
}
