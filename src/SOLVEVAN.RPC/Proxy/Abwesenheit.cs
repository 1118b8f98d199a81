/*
 * Holds a nine-field record and a MessagePack formatter that only deserializes it. Deserialize
 * reads a nine-element array in field order, taking each date as a 64-bit integer. Serialize
 * always throws.
 */
namespace SOLVEVAN.RPC.Proxy;
using System;

using MessagePack;
using MessagePack.Formatters;

public class Abwesenheit
{
        public int Id; 
        public int ACLVersion; 
        public int ACLLastUser; 
        public DateTime ACLLastDate; 
        public int Benutzer; 
        public DateTime Bis; 
        public DateTime Erstellungsdatum; 
        public int Vertretung; 
        public DateTime Von; 
}
public class AbwesenheitFormatter : IMessagePackFormatter<Abwesenheit>
{
        public void Serialize(ref MessagePackWriter writer, Abwesenheit value, MessagePackSerializerOptions options)
        { 
            throw new Exception("serialize of Abwesenheit unsupported");
        }
        public Abwesenheit Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) { return null; } 
    
            options.Security.DepthStep(ref reader); 
            // The element count must be exactly nine, matching the fields below; reading stays
            // purely positional, so the sender's order must match this sequence.
            if (reader.ReadArrayHeader() != 9) throw new Exception(); 
            var ret = new Abwesenheit(); 
            ret.Id = (Int32)reader.ReadInt32(); 
            ret.ACLVersion = (Int32)reader.ReadInt32(); 
            ret.ACLLastUser = (Int32)reader.ReadInt32(); 
            // FromBinary expects a value produced by DateTime.ToBinary, which packs the ticks
            // together with the Kind bits; for example, 0 yields DateTime.MinValue with Kind
            // Unspecified.
            ret.ACLLastDate = DateTime.FromBinary(reader.ReadInt64()); 
            ret.Benutzer = (Int32)reader.ReadInt32(); 
            ret.Bis = DateTime.FromBinary(reader.ReadInt64()); 
            ret.Erstellungsdatum = DateTime.FromBinary(reader.ReadInt64()); 
            ret.Vertretung = (Int32)reader.ReadInt32(); 
            ret.Von = DateTime.FromBinary(reader.ReadInt64()); 
            // This balances the DepthStep above, so nested formatters reading later see the
            // correct depth.
            reader.Depth--; 
            return ret; 
        }    
}
