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
            if (reader.ReadArrayHeader() != 8)
                throw new Exception();
            var item1 = reader.ReadInt32();
            var item2 = reader.ReadInt32();
            var item3 = reader.ReadInt32();
            var item4 = DateTime.FromBinary(reader.ReadInt64());
            var item5 = reader.ReadInt32();
            var item6 = reader.ReadInt32();
            var item7 = reader.ReadInt32();
            var item8 = reader.ReadInt32();
            reader.Depth--;
            return new ProcedureMaterial {Id = item1, ACLVersion = item2, ACLLastUser = item3, ACLLastDate = item4, Praeparat = item5, Probe = item6, Procedure = item7, Schnitt = item8};
        }
    }
}
