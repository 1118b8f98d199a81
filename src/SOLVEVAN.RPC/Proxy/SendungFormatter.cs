using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
    public class SendungFormatter : IMessagePackFormatter<Sendung>
    {
        public void Serialize(ref MessagePackWriter writer, Sendung value, MessagePackSerializerOptions options)
        {
            throw new Exception("serialize of Sendung unsupported");
        }

        public Sendung Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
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
            var item6 = DateTime.FromBinary(reader.ReadInt64());
            var item7 = reader.ReadString();
            var item8 = reader.ReadString();
            var item9 = reader.ReadInt32();
            var item10 = reader.ReadInt32();
            var item11 = DateTime.FromBinary(reader.ReadInt64());
            var item12 = DateTime.FromBinary(reader.ReadInt64());
            var item13 = reader.ReadInt32();
            var item14 = reader.ReadInt32();
            var item15 = reader.ReadInt32();
            var item16 = DateTime.FromBinary(reader.ReadInt64());
            reader.Depth--;
            return new Sendung {Id = item1, ACLVersion = item2, ACLLastUser = item3, ACLLastDate = item4, ACLFrom = item5, ACLUntil = item6, Adresse = item7, Bemerkung = item8, Fall = item9, OrderPlacer = item10, Retour = item11, Ruecksendefrist = item12, Sendungendstatus = item13, SendungZweck = item14, VersandMaterial = item15, Versandt = item16};
        }
    }
}
