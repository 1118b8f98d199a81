/*
 * Decodes a 5-element MessagePack array of Id, ACLVersion and three strings into a Labortyp
 * record; nil gives null and Serialize always throws.
 */
using System;
using System.Buffers;
using MessagePack;
using MessagePack.Formatters;


namespace SOLVEVAN.RPC.Proxy {
	public class Labortyp {
		public Int32 Id;
		public Int32 ACLVersion;
		public String Meaning;
		public String Schema;
		public String Value;
		public Labortyp() {
		}
	}

	public class LabortypFormatter : IMessagePackFormatter<Labortyp>  {
		public void Serialize(ref MessagePackWriter writer, Labortyp value, MessagePackSerializerOptions options) {
			throw new System.Exception("serialize of Labortyp unsupported");
		}
		public Labortyp Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
			if (reader.TryReadNil()) {
				return null;
			}
			options.Security.DepthStep(ref reader);
			// Exactly five elements, the smallest layout here; an array of any other length,
			// including Labor's eleven, throws before any field is read.
			if (reader.ReadArrayHeader() != 5) {throw new System.Exception();}
			var Id = reader.ReadInt32();
			var ACLVersion = reader.ReadInt32();
			var Meaning = reader.ReadString();
			var Schema = reader.ReadString();
			var Value = reader.ReadString();
			reader.Depth--;
			return new Labortyp {
				Id = Id,
				ACLVersion = ACLVersion,
				Meaning = Meaning,
				Schema = Schema,
				Value = Value,
			};
		}
	}
}
