using System;
using System.Buffers;
using MessagePack;
using MessagePack.Formatters;


namespace SOLVEVAN.RPC.Proxy {
	public class HL7Storage {
		public Int32 Id;
		public Int32 ACLVersion;
		public Int32 ACLLastUser;
		public System.DateTime ACLLastDate;
		public Int32 HL7Data;
		public String MessagePart;
		public HL7Storage() {
		}
	}

	public class HL7StorageFormatter : IMessagePackFormatter<HL7Storage>  {
		public void Serialize(ref MessagePackWriter writer, HL7Storage value, MessagePackSerializerOptions options) {
			throw new System.Exception("serialize of HL7Storage unsupported");
		}
		public HL7Storage Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
			if (reader.TryReadNil()) {
				return null;
			}
			options.Security.DepthStep(ref reader);
			if (reader.ReadArrayHeader() != 6) {throw new System.Exception();}
			var num = reader.ReadInt32();
			var num2 = reader.ReadInt32();
			var num3 = reader.ReadInt32();
			var dateTime = System.DateTime.FromBinary(reader.ReadInt64());
			var num4 = reader.ReadInt32();
			var text = reader.ReadString();
			reader.Depth--;
			return new HL7Storage {
				Id = num,
				ACLVersion = num2,
				ACLLastUser = num3,
				ACLLastDate = dateTime,
				HL7Data = num4,
				MessagePart = text,
			};
		}
	}
}
