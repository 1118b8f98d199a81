using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
    public class ProcedureStepFormatter : IMessagePackFormatter<ProcedureStep>
    {
        public void Serialize(ref MessagePackWriter writer, ProcedureStep value, MessagePackSerializerOptions options)
        {
            throw new Exception("serialize of ProcedureStep unsupported");
        }

        public ProcedureStep Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
                return null;

            options.Security.DepthStep(ref reader);
            if (reader.ReadArrayHeader() != 15)
                throw new Exception();
            var item1 = reader.ReadInt32();
            var item2 = reader.ReadInt32();
            var item3 = reader.ReadInt32();
            var item4 = DateTime.FromBinary(reader.ReadInt64());
            var item5 = reader.ReadInt32();
            var item6 = reader.ReadString();
            var item7 = DateTime.FromBinary(reader.ReadInt64());
            var item8 = DateTime.FromBinary(reader.ReadInt64());
            var item9 = reader.ReadString();
            var item10 = reader.ReadBoolean();
            var item11 = reader.ReadString();
            var item12 = reader.ReadInt32();
            var item13 = reader.ReadInt32();
            var item14 = reader.ReadString();
            var item15 = DateTime.FromBinary(reader.ReadInt64());
            reader.Depth--;
            return new ProcedureStep {Id = item1, ACLVersion = item2, ACLLastUser = item3, ACLLastDate = item4, _Status = item5, Bemerkung = item6, Endzeit = item7, Erstellungsdatum = item8, Faerbungen = item9, IstBeauftragt = item10, Material = item11, Operator = item12, Procedure = item13, PrototypeId = item14, Startzeit = item15};
        }
    }
}
