using System;
using System.Buffers;
using MessagePack;
using MessagePack.Formatters;


namespace SOLVEVAN.RPC.Proxy {
	public class HL7Data {
		public Int32 Id;
		public Int32 ACLVersion;
		public Int32 ACLLastUser;
		public System.DateTime ACLLastDate;
		public String AddPatientID;
		public String CaseNr;
		public String MessageType;
		public String PatientID;
		public String PatientName;
		public String RemoteIP;
		public Int32 RemotePort;
		public String Sender;
		public System.DateTime Timestamp;
		public HL7Data() {
		}
	}

	public class HL7DataFormatter : IMessagePackFormatter<HL7Data>  {
		public void Serialize(ref MessagePackWriter writer, HL7Data value, MessagePackSerializerOptions options) {
			throw new System.Exception("serialize of HL7Data unsupported");
		}
		public HL7Data Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
			if (reader.TryReadNil()) {
				return null;
			}
			options.Security.DepthStep(ref reader);
			if (reader.ReadArrayHeader() != 13) {throw new System.Exception();}
			var num = reader.ReadInt32();
			var num2 = reader.ReadInt32();
			var num3 = reader.ReadInt32();
			var dateTime = System.DateTime.FromBinary(reader.ReadInt64());
			var text = reader.ReadString();
			var text2 = reader.ReadString();
			var text3 = reader.ReadString();
			var text4 = reader.ReadString();
			var text5 = reader.ReadString();
			var text6 = reader.ReadString();
			var num4 = reader.ReadInt32();
			var text7 = reader.ReadString();
			var dateTime2 = System.DateTime.FromBinary(reader.ReadInt64());
			reader.Depth--;
			return new HL7Data {
				Id = num,
				ACLVersion = num2,
				ACLLastUser = num3,
				ACLLastDate = dateTime,
				AddPatientID = text,
				CaseNr = text2,
				MessageType = text3,
				PatientID = text4,
				PatientName = text5,
				RemoteIP = text6,
				RemotePort = num4,
				Sender = text7,
				Timestamp = dateTime2,
			};
		}
	}
}
