/*
 * Reads a Sammlung from a sixteen-element MessagePack array and rejects serializing. The flow
 * matches the sibling formatters: nil returns null, DepthStep guards the nesting, the header must
 * report 16, each field is read by type in order, and Depth is restored before the object is
 * built.
 */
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
            // 16 equals the Sammlung field count; any other length throws.
            if (reader.ReadArrayHeader() != 16)
                throw new Exception();
            var Id = reader.ReadInt32();
            var ACLVersion = reader.ReadInt32();
            var ACLLastUser = reader.ReadInt32();
            var ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
            // The ACLFirst pair is ordered date then user, the reverse of the ACLLastUser,
            // ACLLastDate pair above it.
            var ACLFirstDate = DateTime.FromBinary(reader.ReadInt64());
            var ACLFirstUser = reader.ReadInt32();
            var Art = reader.ReadString();
            var Bemerkung = reader.ReadString();
            var Besitzer = reader.ReadInt32();
            var FallData = reader.ReadString();
            // GueltigBis is read before GueltigVon; swapping these two same-typed reads would
            // still compile and would silently exchange the values.
            var GueltigBis = DateTime.FromBinary(reader.ReadInt64());
            var GueltigVon = DateTime.FromBinary(reader.ReadInt64());
            var Guid = reader.ReadString();
            // Two booleans in a row; a token that is not a boolean here makes ReadBoolean throw.
            var PublicRead = reader.ReadBoolean();
            var PublicWrite = reader.ReadBoolean();
            var Titel = reader.ReadString();
            reader.Depth--;
            return new Sammlung {Id = Id, ACLVersion = ACLVersion, ACLLastUser = ACLLastUser, ACLLastDate = ACLLastDate, ACLFirstDate = ACLFirstDate, ACLFirstUser = ACLFirstUser, Art = Art, Bemerkung = Bemerkung, Besitzer = Besitzer, FallData = FallData, GueltigBis = GueltigBis, GueltigVon = GueltigVon, Guid = Guid, PublicRead = PublicRead, PublicWrite = PublicWrite, Titel = Titel};
        }
    }
}
