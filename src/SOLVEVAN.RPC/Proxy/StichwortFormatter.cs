/*
 * Reads a Stichwort from a three-element MessagePack array of two Int32 values and a string,
 * returning null for nil and throwing on serialize.
 */
using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
    public class StichwortFormatter : IMessagePackFormatter<Stichwort>
    {
        public void Serialize(ref MessagePackWriter writer, Stichwort value, MessagePackSerializerOptions options)
        {
            throw new Exception("serialize of Stichwort unsupported");
        }

        public Stichwort Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
                return null;

            options.Security.DepthStep(ref reader);
            // Any length other than 3 throws before Id is read.
            if (reader.ReadArrayHeader() != 3)
                throw new Exception();
            var Id = reader.ReadInt32();
            var ACLVersion = reader.ReadInt32();
            var Text = reader.ReadString();
            reader.Depth--;
            return new Stichwort {Id = Id, ACLVersion = ACLVersion, Text = Text};
        }
    }
}
