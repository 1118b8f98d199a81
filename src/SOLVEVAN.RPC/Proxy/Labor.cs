using System;
using System.Buffers;
using MessagePack;
using MessagePack.Formatters;


namespace SOLVEVAN.RPC.Proxy {
	public class Labor {
		public Int32 Id;
		public Int32 ACLVersion;
		public Int32 ACLLastUser;
		public System.DateTime ACLLastDate;
		public System.DateTime ACLFrom;
		public System.DateTime ACLUntil;
		public Int32 Kostenstelle;
		public Int32 Labortyp;
		public String Meaning;
		public String Schema;
		public String Value;
		public Labor() {
		}
	}

	public class LaborFormatter : IMessagePackFormatter<Labor>  {
		public void Serialize(ref MessagePackWriter writer, Labor value, MessagePackSerializerOptions options) {
			throw new System.Exception("serialize of Labor unsupported");
		}
		public Labor Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
			if (reader.TryReadNil()) {
				return null;
			}
			options.Security.DepthStep(ref reader);
			if (reader.ReadArrayHeader() != 11) {throw new System.Exception();}
			var num = reader.ReadInt32();
			var num2 = reader.ReadInt32();
			var num3 = reader.ReadInt32();
			var dateTime = System.DateTime.FromBinary(reader.ReadInt64());
			var dateTime2 = System.DateTime.FromBinary(reader.ReadInt64());
			var dateTime3 = System.DateTime.FromBinary(reader.ReadInt64());
			var num4 = reader.ReadInt32();
			var num5 = reader.ReadInt32();
			var text = reader.ReadString();
			var text2 = reader.ReadString();
			var text3 = reader.ReadString();
			reader.Depth--;
			return new Labor {
				Id = num,
				ACLVersion = num2,
				ACLLastUser = num3,
				ACLLastDate = dateTime,
				ACLFrom = dateTime2,
				ACLUntil = dateTime3,
				Kostenstelle = num4,
				Labortyp = num5,
				Meaning = text,
				Schema = text2,
				Value = text3,
			};
		}
	}
}
