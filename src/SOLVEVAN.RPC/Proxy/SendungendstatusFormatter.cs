/*
 * Reads a Sendungendstatus from a five-element MessagePack array with the same layout and reads as
 * SendungZweckFormatter: two Int32 values, then three strings. Nil yields null, and serializing
 * throws.
 */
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
            // A length other than 5 throws before any read.
            if (reader.ReadArrayHeader() != 5)
                throw new Exception();
            var Id = reader.ReadInt32();
            var ACLVersion = reader.ReadInt32();
            var Meaning = reader.ReadString();
            var Schema = reader.ReadString();
            var Value = reader.ReadString();
            reader.Depth--;
            return new Sendungendstatus {Id = Id, ACLVersion = ACLVersion, Meaning = Meaning, Schema = Schema, Value = Value};
        }
    }
}
