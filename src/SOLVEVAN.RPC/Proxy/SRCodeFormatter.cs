using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
    public class SRCodeFormatter : IMessagePackFormatter<SRCode>
    {
        public void Serialize(ref MessagePackWriter writer, SRCode value, MessagePackSerializerOptions options)
        {
            throw new Exception("serialize of SRCode unsupported");
        }

        public SRCode Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
                return null;

            options.Security.DepthStep(ref reader);
            if (reader.ReadArrayHeader() != 11)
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
            var item10 = reader.ReadString();
            var item11 = reader.ReadString();
            reader.Depth--;
            return new SRCode {Id = item1, ACLVersion = item2, ACLLastUser = item3, ACLLastDate = item4, ACLFrom = item5, ACLUntil = item6, Empfehlung = item7, Gruppe = item8, Meaning = item9, Schema = item10, Value = item11};
        }
    }
}
