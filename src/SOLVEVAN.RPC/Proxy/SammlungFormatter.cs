using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
    public class SammlungFormatter : IMessagePackFormatter<Sammlung>
    {
        public void Serialize(ref MessagePackWriter writer, Sammlung value, MessagePackSerializerOptions options)
        {
            throw new Exception("serialize of Sammlung unsupported");
        }

        public Sammlung Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
                return null;

            options.Security.DepthStep(ref reader);
            if (reader.ReadArrayHeader() != 16)
                throw new Exception();
            var item1 = reader.ReadInt32();
            var item2 = reader.ReadInt32();
            var item3 = reader.ReadInt32();
            var item4 = DateTime.FromBinary(reader.ReadInt64());
            var item5 = DateTime.FromBinary(reader.ReadInt64());
            var item6 = reader.ReadInt32();
            var item7 = reader.ReadString();
            var item8 = reader.ReadString();
            var item9 = reader.ReadInt32();
            var item10 = reader.ReadString();
            var item11 = DateTime.FromBinary(reader.ReadInt64());
            var item12 = DateTime.FromBinary(reader.ReadInt64());
            var item13 = reader.ReadString();
            var item14 = reader.ReadBoolean();
            var item15 = reader.ReadBoolean();
            var item16 = reader.ReadString();
            reader.Depth--;
            return new Sammlung {Id = item1, ACLVersion = item2, ACLLastUser = item3, ACLLastDate = item4, ACLFirstDate = item5, ACLFirstUser = item6, Art = item7, Bemerkung = item8, Besitzer = item9, FallData = item10, GueltigBis = item11, GueltigVon = item12, Guid = item13, PublicRead = item14, PublicWrite = item15, Titel = item16};
        }
    }
}
