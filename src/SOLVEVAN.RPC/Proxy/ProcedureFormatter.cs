/*
 * Turns a 28-element MessagePack array into a Procedure, and refuses to write one back.
 * Deserialize returns null for a nil token. Otherwise it raises the reader's depth counter,
 * requires exactly 28 elements, reads each field in a fixed order with the reader method for its
 * type, lowers the depth again and builds the object in one initializer. The read order is the
 * whole contract with the sender: swapping two same-typed reads would silently swap values, while
 * a type mismatch makes the reader throw.
 */
using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
    public class ProcedureFormatter : IMessagePackFormatter<Procedure>
    {
        public void Serialize(ref MessagePackWriter writer, Procedure value, MessagePackSerializerOptions options)
        {
            // Throws on every call, so this formatter can only read Procedures, never send them.
            throw new Exception("serialize of Procedure unsupported");
        }

        public Procedure Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
                return null;

            options.Security.DepthStep(ref reader);
            // A count other than 28, such as 27, throws before any field is read, so a sender that
            // adds or drops an element fails here rather than shifting every later value.
            if (reader.ReadArrayHeader() != 28)
                throw new Exception();
            var Id = reader.ReadInt32();
            var ACLVersion = reader.ReadInt32();
            var ACLLastUser = reader.ReadInt32();
            // The Int64 is the DateTime.ToBinary form, which carries the Kind with the ticks; a 0
            // yields DateTime.MinValue.
            var ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
            var AlternativesPanel = reader.ReadString();
            var AnfordernderArzt = reader.ReadInt32();
            var Begründung = reader.ReadString();
            var Eilig = reader.ReadBoolean();
            var ErstelltVon = reader.ReadInt32();
            var Erstellungsdatum = DateTime.FromBinary(reader.ReadInt64());
            var Fall = reader.ReadInt32();
            var Fehlertext = reader.ReadString();
            var Kostenstelle = reader.ReadString();
            var Labor = reader.ReadInt32();
            var OriginalFallNr = reader.ReadString();
            var Originalmaterial = reader.ReadString();
            var Placer = reader.ReadString();
            var PlacerOrderNo = reader.ReadString();
            var PlacerPhone = reader.ReadString();
            var ProcedureNr = reader.ReadString();
            var PrototypeId = reader.ReadString();
            var QuellPraeparat = reader.ReadInt32();
            var SourceGUID = reader.ReadString();
            var SourceProgram = reader.ReadString();
            var Tumor = reader.ReadString();
            var Tumorzellgehalt = reader.ReadInt32();
            var WurdeAutomatischGedruckt = reader.ReadBoolean();
            var ZweitesReferenzmaterial = reader.ReadString();
            // Balances the DepthStep above and is reached only when all 28 reads succeed.
            reader.Depth--;
            return new Procedure {Id = Id, ACLVersion = ACLVersion, ACLLastUser = ACLLastUser, ACLLastDate = ACLLastDate, AlternativesPanel = AlternativesPanel, AnfordernderArzt = AnfordernderArzt, Begründung = Begründung, Eilig = Eilig, ErstelltVon = ErstelltVon, Erstellungsdatum = Erstellungsdatum, Fall = Fall, Fehlertext = Fehlertext, Kostenstelle = Kostenstelle, Labor = Labor, OriginalFallNr = OriginalFallNr, Originalmaterial = Originalmaterial, Placer = Placer, PlacerOrderNo = PlacerOrderNo, PlacerPhone = PlacerPhone, ProcedureNr = ProcedureNr, PrototypeId = PrototypeId, QuellPraeparat = QuellPraeparat, SourceGUID = SourceGUID, SourceProgram = SourceProgram, Tumor = Tumor, Tumorzellgehalt = Tumorzellgehalt, WurdeAutomatischGedruckt = WurdeAutomatischGedruckt, ZweitesReferenzmaterial = ZweitesReferenzmaterial};
        }
    }
}
