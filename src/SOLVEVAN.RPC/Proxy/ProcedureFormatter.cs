using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
    public class ProcedureFormatter : IMessagePackFormatter<Procedure>
    {
        public void Serialize(ref MessagePackWriter writer, Procedure value, MessagePackSerializerOptions options)
        {
            throw new Exception("serialize of Procedure unsupported");
        }

        public Procedure Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
                return null;

            options.Security.DepthStep(ref reader);
            if (reader.ReadArrayHeader() != 28)
                throw new Exception();
            var item1 = reader.ReadInt32();
            var item2 = reader.ReadInt32();
            var item3 = reader.ReadInt32();
            var item4 = DateTime.FromBinary(reader.ReadInt64());
            var item5 = reader.ReadString();
            var item6 = reader.ReadInt32();
            var item7 = reader.ReadString();
            var item8 = reader.ReadBoolean();
            var item9 = reader.ReadInt32();
            var item10 = DateTime.FromBinary(reader.ReadInt64());
            var item11 = reader.ReadInt32();
            var item12 = reader.ReadString();
            var item13 = reader.ReadString();
            var item14 = reader.ReadInt32();
            var item15 = reader.ReadString();
            var item16 = reader.ReadString();
            var item17 = reader.ReadString();
            var item18 = reader.ReadString();
            var item19 = reader.ReadString();
            var item20 = reader.ReadString();
            var item21 = reader.ReadString();
            var item22 = reader.ReadInt32();
            var item23 = reader.ReadString();
            var item24 = reader.ReadString();
            var item25 = reader.ReadString();
            var item26 = reader.ReadInt32();
            var item27 = reader.ReadBoolean();
            var item28 = reader.ReadString();
            reader.Depth--;
            return new Procedure {Id = item1, ACLVersion = item2, ACLLastUser = item3, ACLLastDate = item4, AlternativesPanel = item5, AnfordernderArzt = item6, Begründung = item7, Eilig = item8, ErstelltVon = item9, Erstellungsdatum = item10, Fall = item11, Fehlertext = item12, Kostenstelle = item13, Labor = item14, OriginalFallNr = item15, Originalmaterial = item16, Placer = item17, PlacerOrderNo = item18, PlacerPhone = item19, ProcedureNr = item20, PrototypeId = item21, QuellPraeparat = item22, SourceGUID = item23, SourceProgram = item24, Tumor = item25, Tumorzellgehalt = item26, WurdeAutomatischGedruckt = item27, ZweitesReferenzmaterial = item28};
        }
    }
}
