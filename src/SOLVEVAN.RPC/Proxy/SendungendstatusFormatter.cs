using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
    public class SendungendstatusFormatter : IMessagePackFormatter<Sendungendstatus>
    {
        public void Serialize(ref MessagePackWriter writer, Sendungendstatus value, MessagePackSerializerOptions options)
        {
            throw new Exception("serialize of Sendungendstatus unsupported");
        }

        public Sendungendstatus Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
                return null;

            options.Security.DepthStep(ref reader);
            if (reader.ReadArrayHeader() != 5)
                throw new Exception();
            var item1 = reader.ReadInt32();
            var item2 = reader.ReadInt32();
            var item3 = reader.ReadString();
            var item4 = reader.ReadString();
            var item5 = reader.ReadString();
            reader.Depth--;
            return new Sendungendstatus {Id = item1, ACLVersion = item2, Meaning = item3, Schema = item4, Value = item5};
        }
    }
}
