/*
 * Reads a SeitenCode from a seven-element MessagePack array and rejects serializing. Nil returns
 * null; otherwise the depth counter brackets seven typed reads made in declaration order.
 */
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
            // Only seven elements are accepted; any other length throws an Exception with no
            // message.
            if (reader.ReadArrayHeader() != 7)
                throw new Exception();
            var Id = reader.ReadInt32();
            var ACLVersion = reader.ReadInt32();
            var ACLLastUser = reader.ReadInt32();
            var ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
            // Meaning, Schema and Value are consecutive strings, so their order is fixed purely by
            // position.
            var Meaning = reader.ReadString();
            var Schema = reader.ReadString();
            var Value = reader.ReadString();
            reader.Depth--;
            return new SeitenCode {Id = Id, ACLVersion = ACLVersion, ACLLastUser = ACLLastUser, ACLLastDate = ACLLastDate, Meaning = Meaning, Schema = Schema, Value = Value};
        }
    }
}
