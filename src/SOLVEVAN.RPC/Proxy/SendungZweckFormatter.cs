/*
 * Reads a SendungZweck from a five-element MessagePack array. It has no ACL user or date, only Id
 * and ACLVersion ahead of three strings. Nil yields null and serializing throws.
 */
using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
    public class SendungZweckFormatter : IMessagePackFormatter<SendungZweck>
    {
        public void Serialize(ref MessagePackWriter writer, SendungZweck value, MessagePackSerializerOptions options)
        {
            throw new Exception("serialize of SendungZweck unsupported");
        }

        public SendungZweck Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
                return null;

            options.Security.DepthStep(ref reader);
            // Exactly 5 elements are required; otherwise a bare Exception is thrown.
            if (reader.ReadArrayHeader() != 5)
                throw new Exception();
            var Id = reader.ReadInt32();
            var ACLVersion = reader.ReadInt32();
            var Meaning = reader.ReadString();
            var Schema = reader.ReadString();
            var Value = reader.ReadString();
            reader.Depth--;
            return new SendungZweck {Id = Id, ACLVersion = ACLVersion, Meaning = Meaning, Schema = Schema, Value = Value};
        }
    }
}
