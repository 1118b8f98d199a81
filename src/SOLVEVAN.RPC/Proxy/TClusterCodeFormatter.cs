/*
 * Builds a TClusterCode from an eight-element MessagePack array, and serialize throws. Between
 * DepthStep and the Depth decrement it reads Id and three ACL fields, two strings, a boolean and a
 * final string.
 */
using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
    public class TClusterCodeFormatter : IMessagePackFormatter<TClusterCode>
    {
        public void Serialize(ref MessagePackWriter writer, TClusterCode value, MessagePackSerializerOptions options)
        {
            throw new Exception("serialize of TClusterCode unsupported");
        }

        public TClusterCode Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
                return null;

            options.Security.DepthStep(ref reader);
            // 8 elements are required; any other count throws.
            if (reader.ReadArrayHeader() != 8)
                throw new Exception();
            var Id = reader.ReadInt32();
            var ACLVersion = reader.ReadInt32();
            var ACLLastUser = reader.ReadInt32();
            var ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
            var Meaning = reader.ReadString();
            var Schema = reader.ReadString();
            // As in StationFormatter, Unsichtbar comes before Value, which is read last.
            var Unsichtbar = reader.ReadBoolean();
            var Value = reader.ReadString();
            reader.Depth--;
            return new TClusterCode {Id = Id, ACLVersion = ACLVersion, ACLLastUser = ACLLastUser, ACLLastDate = ACLLastDate, Meaning = Meaning, Schema = Schema, Unsichtbar = Unsichtbar, Value = Value};
        }
    }
}
