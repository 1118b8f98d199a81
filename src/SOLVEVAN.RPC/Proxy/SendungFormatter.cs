/*
 * Turns a sixteen-element MessagePack array into a Sendung and throws if asked to serialize one.
 * The nil check, DepthStep, length check, ordered typed reads and final Depth decrement follow the
 * same sequence as the other formatters in this namespace.
 */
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
            // 16 matches the field count of Sendung; any other length throws.
            if (reader.ReadArrayHeader() != 16)
                throw new Exception();
            var Id = reader.ReadInt32();
            var ACLVersion = reader.ReadInt32();
            var ACLLastUser = reader.ReadInt32();
            var ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
            var ACLFrom = DateTime.FromBinary(reader.ReadInt64());
            var ACLUntil = DateTime.FromBinary(reader.ReadInt64());
            var Adresse = reader.ReadString();
            var Bemerkung = reader.ReadString();
            var Fall = reader.ReadInt32();
            var OrderPlacer = reader.ReadInt32();
            // Retour and Ruecksendefrist are adjacent Int64-encoded dates; a binary value that is
            // out of range makes DateTime.FromBinary throw.
            var Retour = DateTime.FromBinary(reader.ReadInt64());
            var Ruecksendefrist = DateTime.FromBinary(reader.ReadInt64());
            // Sendungendstatus, SendungZweck and VersandMaterial are three Int32 reads in a row,
            // held in place only by position.
            var Sendungendstatus = reader.ReadInt32();
            var SendungZweck = reader.ReadInt32();
            var VersandMaterial = reader.ReadInt32();
            // Versandt is the last element and follows the integers rather than sitting beside the
            // other dates.
            var Versandt = DateTime.FromBinary(reader.ReadInt64());
            reader.Depth--;
            return new Sendung {Id = Id, ACLVersion = ACLVersion, ACLLastUser = ACLLastUser, ACLLastDate = ACLLastDate, ACLFrom = ACLFrom, ACLUntil = ACLUntil, Adresse = Adresse, Bemerkung = Bemerkung, Fall = Fall, OrderPlacer = OrderPlacer, Retour = Retour, Ruecksendefrist = Ruecksendefrist, Sendungendstatus = Sendungendstatus, SendungZweck = SendungZweck, VersandMaterial = VersandMaterial, Versandt = Versandt};
        }
    }
}
