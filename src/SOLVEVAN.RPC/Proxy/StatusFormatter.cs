/*
 * Reads a Status from a five-element MessagePack array holding two Int32 values, a boolean and two
 * strings. Nil gives null, and serializing always throws.
 */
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
            // The count 5 equals the Status field count; any other length throws.
            if (reader.ReadArrayHeader() != 5)
                throw new Exception();
            var Id = reader.ReadInt32();
            var ACLVersion = reader.ReadInt32();
            var IsEditable = reader.ReadBoolean();
            var LinkName = reader.ReadString();
            var StatusName = reader.ReadString();
            reader.Depth--;
            return new Status {Id = Id, ACLVersion = ACLVersion, IsEditable = IsEditable, LinkName = LinkName, StatusName = StatusName};
        }
    }
}
