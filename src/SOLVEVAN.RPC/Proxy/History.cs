using System;
using System.Buffers;
using MessagePack;
using MessagePack.Formatters;


namespace SOLVEVAN.RPC.Proxy {
	public class History {
		public Int32 Id;
		public Int32 ACLVersion;
		public Int32 ACLLastUser;
		public System.DateTime ACLLastDate;
		public System.DateTime ACLFrom;
		public System.DateTime ACLUntil;
		public Int32 ActionDescriptor;
		public String ActionQualifier;
		public Int32 Fall;
		public String Host;
		public Int32 ObjectDescriptor;
		public String ObjectId;
		public Int32 Patient;
		public String Reason;
		public String Sender;
		public System.DateTime TimeStamp;
		public History() {
		}
	}

	public class HistoryFormatter : IMessagePackFormatter<History>  {
		public void Serialize(ref MessagePackWriter writer, History value, MessagePackSerializerOptions options) {
			throw new System.Exception("serialize of History unsupported");
		}
		public History Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
			if (reader.TryReadNil()) {
				return null;
			}
			options.Security.DepthStep(ref reader);
			if (reader.ReadArrayHeader() != 16) {throw new System.Exception();}
			var num = reader.ReadInt32();
			var num2 = reader.ReadInt32();
			var num3 = reader.ReadInt32();
			var dateTime = System.DateTime.FromBinary(reader.ReadInt64());
			var dateTime2 = System.DateTime.FromBinary(reader.ReadInt64());
			var dateTime3 = System.DateTime.FromBinary(reader.ReadInt64());
			var num4 = reader.ReadInt32();
			var text = reader.ReadString();
			var num5 = reader.ReadInt32();
			var text2 = reader.ReadString();
			var num6 = reader.ReadInt32();
			var text3 = reader.ReadString();
			var num7 = reader.ReadInt32();
			var text4 = reader.ReadString();
			var text5 = reader.ReadString();
			var dateTime4 = System.DateTime.FromBinary(reader.ReadInt64());
			reader.Depth--;
			return new History {
				Id = num,
				ACLVersion = num2,
				ACLLastUser = num3,
				ACLLastDate = dateTime,
				ACLFrom = dateTime2,
				ACLUntil = dateTime3,
				ActionDescriptor = num4,
				ActionQualifier = text,
				Fall = num5,
				Host = text2,
				ObjectDescriptor = num6,
				ObjectId = text3,
				Patient = num7,
				Reason = text4,
				Sender = text5,
				TimeStamp = dateTime4,
			};
		}
	}
}
