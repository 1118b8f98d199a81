using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
    public class SchnittFormatter : IMessagePackFormatter<Schnitt>
    {
        public void Serialize(ref MessagePackWriter writer, Schnitt value, MessagePackSerializerOptions options)
        {
            throw new Exception("serialize of Schnitt unsupported");
        }

        public Schnitt Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
                return null;

            options.Security.DepthStep(ref reader);
            if (reader.ReadArrayHeader() != 24)
                throw new Exception();
            var item1 = reader.ReadInt32();
            var item2 = reader.ReadInt32();
            var item3 = reader.ReadInt32();
            var item4 = DateTime.FromBinary(reader.ReadInt64());
            var item5 = DateTime.FromBinary(reader.ReadInt64());
            var item6 = DateTime.FromBinary(reader.ReadInt64());
            var item7 = reader.ReadString();
            var item8 = reader.ReadInt32();
            var item9 = DateTime.FromBinary(reader.ReadInt64());
            var item10 = reader.ReadString();
            var item11 = reader.ReadInt32();
            var item12 = reader.ReadBoolean();
            var item13 = reader.ReadBoolean();
            var item14 = reader.ReadBoolean();
            var item15 = reader.ReadString();
            var item16 = reader.ReadInt32();
            var item17 = reader.ReadInt32();
            var item18 = reader.ReadBoolean();
            var item19 = reader.ReadInt32();
            var item20 = reader.ReadInt32();
            var item21 = reader.ReadInt32();
            var item22 = reader.ReadString();
            var item23 = reader.ReadString();
            var item24 = reader.ReadInt32();
            reader.Depth--;
            return new Schnitt {Id = item1, ACLVersion = item2, ACLLastUser = item3, ACLLastDate = item4, ACLFrom = item5, ACLUntil = item6, Bemerkung = item7, Charge = item8, Datum = item9, EntnahmeStatus = item10, Faerbung = item11, IstAbrechenbar = item12, IstBeauftragt = item13, IstBiobank = item14, Kassette = item15, Labor = item16, Lagerort = item17, MitAufstufung = item18, Position = item19, Praeparat = item20, ProcedureStep = item21, RegisterNr = item22, SchnittNr = item23, Status = item24};
        }
    }
}
