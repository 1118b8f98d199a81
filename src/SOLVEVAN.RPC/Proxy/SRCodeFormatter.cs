/*
 * Builds an SRCode from an eleven-element MessagePack array, returning null for nil and throwing
 * on any attempt to serialize. The reads run in field order between a DepthStep and a matching
 * Depth decrement, so nested decoding stays within the configured depth limit.
 */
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
            // Any length other than 11 throws before a field is read.
            if (reader.ReadArrayHeader() != 11)
                throw new Exception();
            var Id = reader.ReadInt32();
            var ACLVersion = reader.ReadInt32();
            var ACLLastUser = reader.ReadInt32();
            var ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
            // ACLLastDate, ACLFrom and ACLUntil are three Int64 DateTime values in a row; only
            // their position tells them apart.
            var ACLFrom = DateTime.FromBinary(reader.ReadInt64());
            var ACLUntil = DateTime.FromBinary(reader.ReadInt64());
            var Empfehlung = reader.ReadString();
            var Gruppe = reader.ReadString();
            var Meaning = reader.ReadString();
            var Schema = reader.ReadString();
            var Value = reader.ReadString();
            reader.Depth--;
            return new SRCode {Id = Id, ACLVersion = ACLVersion, ACLLastUser = ACLLastUser, ACLLastDate = ACLLastDate, ACLFrom = ACLFrom, ACLUntil = ACLUntil, Empfehlung = Empfehlung, Gruppe = Gruppe, Meaning = Meaning, Schema = Schema, Value = Value};
        }
    }
}
