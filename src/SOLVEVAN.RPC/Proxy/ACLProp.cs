/*
 * Defines a five-field data class and a MessagePack formatter that can only read it: Deserialize
 * fills the fields positionally from a five-element array, while Serialize always throws.
 */
namespace SOLVEVAN.RPC.Proxy;
using System;

using MessagePack;
using MessagePack.Formatters;

public class ACLProp
{
        public int Id; 
        public int ACLVersion; 
        public string LongValue; 
        public string Name; 
        public string Value; 
}
public class ACLPropFormatter : IMessagePackFormatter<ACLProp>
{
        public void Serialize(ref MessagePackWriter writer, ACLProp value, MessagePackSerializerOptions options)
        { 
            throw new Exception("serialize of ACLProp unsupported");
        }
        public ACLProp Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            // A nil token decodes to null before the depth counter is touched, so no Depth-- is
            // needed on this path.
            if (reader.TryReadNil()) { return null; } 
    
            // DepthStep raises the reader's nesting depth and throws once the configured limit is
            // passed; the Depth-- before returning undoes it.
            options.Security.DepthStep(ref reader); 
            // Any other array length throws, so payloads with added or missing fields are rejected
            // rather than read in part.
            if (reader.ReadArrayHeader() != 5) throw new Exception(); 
            var ret = new ACLProp(); 
            ret.Id = (Int32)reader.ReadInt32(); 
            ret.ACLVersion = (Int32)reader.ReadInt32(); 
            ret.LongValue = (String)reader.ReadString(); 
            ret.Name = (String)reader.ReadString(); 
            ret.Value = (String)reader.ReadString(); 
            reader.Depth--; 
            return ret; 
        }    
}
