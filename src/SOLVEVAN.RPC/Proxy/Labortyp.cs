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
			if (reader.ReadArrayHeader() != 5) {throw new System.Exception();}
			var num = reader.ReadInt32();
			var num2 = reader.ReadInt32();
			var text = reader.ReadString();
			var text2 = reader.ReadString();
			var text3 = reader.ReadString();
			reader.Depth--;
			return new Labortyp {
				Id = num,
				ACLVersion = num2,
				Meaning = text,
				Schema = text2,
				Value = text3,
			};
		}
	}
}
