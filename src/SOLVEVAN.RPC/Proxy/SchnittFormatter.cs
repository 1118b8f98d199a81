/*
 * Decodes a twenty-four-element MessagePack array into a Schnitt, and throws if asked to encode
 * one. Nil yields null. Otherwise one depth level is claimed, the length is checked, and the
 * fields are read in declaration order, each with the reader method for its type. The level is
 * then released and the object built in a single initializer.
 */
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
            // Exactly 24 elements are needed; a sender with 23 or 25 makes this throw before any
            // field is read.
            if (reader.ReadArrayHeader() != 24)
                throw new Exception();
            var Id = reader.ReadInt32();
            var ACLVersion = reader.ReadInt32();
            var ACLLastUser = reader.ReadInt32();
            var ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
            var ACLFrom = DateTime.FromBinary(reader.ReadInt64());
            var ACLUntil = DateTime.FromBinary(reader.ReadInt64());
            var Bemerkung = reader.ReadString();
            var Charge = reader.ReadInt32();
            // Datum uses the same FromBinary Int64 form as the ACL timestamps.
            var Datum = DateTime.FromBinary(reader.ReadInt64());
            var EntnahmeStatus = reader.ReadString();
            var Faerbung = reader.ReadInt32();
            // IstAbrechenbar, IstBeauftragt and IstBiobank are three booleans in a row; only their
            // position keeps them apart.
            var IstAbrechenbar = reader.ReadBoolean();
            var IstBeauftragt = reader.ReadBoolean();
            var IstBiobank = reader.ReadBoolean();
            var Kassette = reader.ReadString();
            var Labor = reader.ReadInt32();
            var Lagerort = reader.ReadInt32();
            var MitAufstufung = reader.ReadBoolean();
            // Position, Praeparat and ProcedureStep are consecutive Int32 reads, so reordering
            // them would go unnoticed; a value outside the Int32 range makes ReadInt32 throw.
            var Position = reader.ReadInt32();
            var Praeparat = reader.ReadInt32();
            var ProcedureStep = reader.ReadInt32();
            var RegisterNr = reader.ReadString();
            var SchnittNr = reader.ReadString();
            var Status = reader.ReadInt32();
            // Released only after all 24 reads have succeeded.
            reader.Depth--;
            return new Schnitt {Id = Id, ACLVersion = ACLVersion, ACLLastUser = ACLLastUser, ACLLastDate = ACLLastDate, ACLFrom = ACLFrom, ACLUntil = ACLUntil, Bemerkung = Bemerkung, Charge = Charge, Datum = Datum, EntnahmeStatus = EntnahmeStatus, Faerbung = Faerbung, IstAbrechenbar = IstAbrechenbar, IstBeauftragt = IstBeauftragt, IstBiobank = IstBiobank, Kassette = Kassette, Labor = Labor, Lagerort = Lagerort, MitAufstufung = MitAufstufung, Position = Position, Praeparat = Praeparat, ProcedureStep = ProcedureStep, RegisterNr = RegisterNr, SchnittNr = SchnittNr, Status = Status};
        }
    }
}
