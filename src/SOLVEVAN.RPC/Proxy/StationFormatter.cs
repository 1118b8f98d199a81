/*
 * Decodes an eleven-element MessagePack array into a Station and refuses to encode one. After the
 * nil check, DepthStep and length check, Id and the ACL fields come first, then Kostenstelle, two
 * strings, a boolean and a final string.
 */
using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
    public class StationFormatter : IMessagePackFormatter<Station>
    {
        public void Serialize(ref MessagePackWriter writer, Station value, MessagePackSerializerOptions options)
        {
            throw new Exception("serialize of Station unsupported");
        }

        public Station Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
                return null;

            options.Security.DepthStep(ref reader);
            // 11 elements are required; any other count throws.
            if (reader.ReadArrayHeader() != 11)
                throw new Exception();
            var Id = reader.ReadInt32();
            var ACLVersion = reader.ReadInt32();
            var ACLLastUser = reader.ReadInt32();
            var ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
            var ACLFrom = DateTime.FromBinary(reader.ReadInt64());
            var ACLUntil = DateTime.FromBinary(reader.ReadInt64());
            var Kostenstelle = reader.ReadInt32();
            var Meaning = reader.ReadString();
            var Schema = reader.ReadString();
            // Unsichtbar sits between Schema and Value, so the last string read is Value, not a
            // third string in a row.
            var Unsichtbar = reader.ReadBoolean();
            var Value = reader.ReadString();
            reader.Depth--;
            return new Station {Id = Id, ACLVersion = ACLVersion, ACLLastUser = ACLLastUser, ACLLastDate = ACLLastDate, ACLFrom = ACLFrom, ACLUntil = ACLUntil, Kostenstelle = Kostenstelle, Meaning = Meaning, Schema = Schema, Unsichtbar = Unsichtbar, Value = Value};
        }
    }
}
