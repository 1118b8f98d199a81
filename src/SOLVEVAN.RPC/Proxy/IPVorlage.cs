using System;
using System.Buffers;
using MessagePack;
using MessagePack.Formatters;


namespace SOLVEVAN.RPC.Proxy {
	public class IPVorlage {
		public Int32 Id;
		public Int32 ACLVersion;
		public Int32 ACLLastUser;
		public System.DateTime ACLLastDate;
		public System.DateTime ACLFrom;
		public System.DateTime ACLUntil;
		public String Meaning;
		public String Schema;
		public String Value;
		public IPVorlage() {
		}
	}

	public class IPVorlageFormatter : IMessagePackFormatter<IPVorlage>  {
		public void Serialize(ref MessagePackWriter writer, IPVorlage value, MessagePackSerializerOptions options) {
			throw new System.Exception("serialize of IPVorlage unsupported");
		}
		public IPVorlage Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
			if (reader.TryReadNil()) {
				return null;
			}
			options.Security.DepthStep(ref reader);
			if (reader.ReadArrayHeader() != 9) {throw new System.Exception();}
			var num = reader.ReadInt32();
			var num2 = reader.ReadInt32();
			var num3 = reader.ReadInt32();
			var dateTime = System.DateTime.FromBinary(reader.ReadInt64());
			var dateTime2 = System.DateTime.FromBinary(reader.ReadInt64());
			var dateTime3 = System.DateTime.FromBinary(reader.ReadInt64());
			var text = reader.ReadString();
			var text2 = reader.ReadString();
			var text3 = reader.ReadString();
			reader.Depth--;
			return new IPVorlage {
				Id = num,
				ACLVersion = num2,
				ACLLastUser = num3,
				ACLLastDate = dateTime,
				ACLFrom = dateTime2,
				ACLUntil = dateTime3,
				Meaning = text,
				Schema = text2,
				Value = text3,
			};
		}
	}
}
