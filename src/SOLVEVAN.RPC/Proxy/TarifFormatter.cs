/*
 * Reads a Tarif from a nine-element MessagePack array, returning null for nil and throwing on
 * serialize. Three consecutive Int64 reads become ACLLastDate, ACLFrom and ACLUntil through
 * DateTime.FromBinary, and three strings follow.
 */
using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
    public class TarifFormatter : IMessagePackFormatter<Tarif>
    {
        public void Serialize(ref MessagePackWriter writer, Tarif value, MessagePackSerializerOptions options)
        {
            throw new Exception("serialize of Tarif unsupported");
        }

        public Tarif Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
                return null;

            options.Security.DepthStep(ref reader);
            // Exactly nine elements, the same count TextbausteinFormatter expects, though the two
            // layouts differ.
            if (reader.ReadArrayHeader() != 9)
                throw new Exception();
            var Id = reader.ReadInt32();
            var ACLVersion = reader.ReadInt32();
            var ACLLastUser = reader.ReadInt32();
            var ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
            var ACLFrom = DateTime.FromBinary(reader.ReadInt64());
            var ACLUntil = DateTime.FromBinary(reader.ReadInt64());
            // The order Meaning, Schema, Value is fixed only by position.
            var Meaning = reader.ReadString();
            var Schema = reader.ReadString();
            var Value = reader.ReadString();
            reader.Depth--;
            return new Tarif {Id = Id, ACLVersion = ACLVersion, ACLLastUser = ACLLastUser, ACLLastDate = ACLLastDate, ACLFrom = ACLFrom, ACLUntil = ACLUntil, Meaning = Meaning, Schema = Schema, Value = Value};
        }
    }
}
