/*
 * Decodes a fifteen-element MessagePack array into a ProcedureStep and refuses to encode one. A
 * nil token yields null. Otherwise the options' security settings count one more nesting level,
 * the array length is checked, the fields are read strictly in declaration order, and the level is
 * released before the object is built. All values go into locals first, so a failure partway
 * through leaves no half-filled object behind.
 */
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
            // 15 is the field count of ProcedureStep; a mismatch throws a bare Exception.
            if (reader.ReadArrayHeader() != 15)
                throw new Exception();
            var Id = reader.ReadInt32();
            var ACLVersion = reader.ReadInt32();
            var ACLLastUser = reader.ReadInt32();
            var ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
            var _Status = reader.ReadInt32();
            var Bemerkung = reader.ReadString();
            // Endzeit comes before Erstellungsdatum and Startzeit comes last, so the wire order is
            // not chronological; these three timestamps share one type and would swap silently if
            // reordered.
            var Endzeit = DateTime.FromBinary(reader.ReadInt64());
            var Erstellungsdatum = DateTime.FromBinary(reader.ReadInt64());
            var Faerbungen = reader.ReadString();
            var IstBeauftragt = reader.ReadBoolean();
            var Material = reader.ReadString();
            var Operator = reader.ReadInt32();
            var Procedure = reader.ReadInt32();
            var PrototypeId = reader.ReadString();
            var Startzeit = DateTime.FromBinary(reader.ReadInt64());
            reader.Depth--;
            return new ProcedureStep {Id = Id, ACLVersion = ACLVersion, ACLLastUser = ACLLastUser, ACLLastDate = ACLLastDate, _Status = _Status, Bemerkung = Bemerkung, Endzeit = Endzeit, Erstellungsdatum = Erstellungsdatum, Faerbungen = Faerbungen, IstBeauftragt = IstBeauftragt, Material = Material, Operator = Operator, Procedure = Procedure, PrototypeId = PrototypeId, Startzeit = Startzeit};
        }
    }
}
