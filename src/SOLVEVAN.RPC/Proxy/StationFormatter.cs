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
            if (reader.ReadArrayHeader() != 11)
                throw new Exception();
            var item1 = reader.ReadInt32();
            var item2 = reader.ReadInt32();
            var item3 = reader.ReadInt32();
            var item4 = DateTime.FromBinary(reader.ReadInt64());
            var item5 = DateTime.FromBinary(reader.ReadInt64());
            var item6 = DateTime.FromBinary(reader.ReadInt64());
            var item7 = reader.ReadInt32();
            var item8 = reader.ReadString();
            var item9 = reader.ReadString();
            var item10 = reader.ReadBoolean();
            var item11 = reader.ReadString();
            reader.Depth--;
            return new Station {Id = item1, ACLVersion = item2, ACLLastUser = item3, ACLLastDate = item4, ACLFrom = item5, ACLUntil = item6, Kostenstelle = item7, Meaning = item8, Schema = item9, Unsichtbar = item10, Value = item11};
        }
    }
}
