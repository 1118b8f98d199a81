/*
 * Reads a ProcedureMaterial from an eight-element MessagePack array, in the same pattern as the
 * other proxy formatters. A nil token gives null, the depth counter is stepped up before the reads
 * and down after them, and serializing always throws.
 */
using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
    public class ProcedureMaterialFormatter : IMessagePackFormatter<ProcedureMaterial>
    {
        public void Serialize(ref MessagePackWriter writer, ProcedureMaterial value, MessagePackSerializerOptions options)
        {
            throw new Exception("serialize of ProcedureMaterial unsupported");
        }

        public ProcedureMaterial Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
                return null;

            options.Security.DepthStep(ref reader);
            // Exactly 8 elements are required; any other count throws an Exception with no
            // message.
            if (reader.ReadArrayHeader() != 8)
                throw new Exception();
            var Id = reader.ReadInt32();
            var ACLVersion = reader.ReadInt32();
            var ACLLastUser = reader.ReadInt32();
            var ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
            var Praeparat = reader.ReadInt32();
            var Probe = reader.ReadInt32();
            var Procedure = reader.ReadInt32();
            var Schnitt = reader.ReadInt32();
            // Undoes the DepthStep above and is reached only when every read has succeeded.
            reader.Depth--;
            return new ProcedureMaterial {Id = Id, ACLVersion = ACLVersion, ACLLastUser = ACLLastUser, ACLLastDate = ACLLastDate, Praeparat = Praeparat, Probe = Probe, Procedure = Procedure, Schnitt = Schnitt};
        }
    }
}
