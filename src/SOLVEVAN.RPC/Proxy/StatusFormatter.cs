using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
    public class StatusFormatter : IMessagePackFormatter<Status>
    {
        public void Serialize(ref MessagePackWriter writer, Status value, MessagePackSerializerOptions options)
        {
            throw new Exception("serialize of Status unsupported");
        }

        public Status Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
                return null;

            options.Security.DepthStep(ref reader);
            if (reader.ReadArrayHeader() != 5)
                throw new Exception();
            var item1 = reader.ReadInt32();
            var item2 = reader.ReadInt32();
            var item3 = reader.ReadBoolean();
            var item4 = reader.ReadString();
            var item5 = reader.ReadString();
            reader.Depth--;
            return new Status {Id = item1, ACLVersion = item2, IsEditable = item3, LinkName = item4, StatusName = item5};
        }
    }
}
