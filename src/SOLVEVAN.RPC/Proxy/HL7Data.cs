/*
 * Decodes a 13-element MessagePack array into an HL7Data record, reading each element by position
 * into the field declared at the same place. Deserialize turns nil into null, steps the depth,
 * checks the count, reads the scalars in order and then restores the depth. Serialize always
 * throws.
 */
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
			// Exactly 13 elements are required, one per field; any other count throws before a
			// single field is read.
			if (reader.ReadArrayHeader() != 13) {throw new System.Exception();}
			var Id = reader.ReadInt32();
			var ACLVersion = reader.ReadInt32();
			var ACLLastUser = reader.ReadInt32();
			var ACLLastDate = System.DateTime.FromBinary(reader.ReadInt64());
			var AddPatientID = reader.ReadString();
			var CaseNr = reader.ReadString();
			var MessageType = reader.ReadString();
			var PatientID = reader.ReadString();
			var PatientName = reader.ReadString();
			var RemoteIP = reader.ReadString();
			// RemotePort arrives as an Int32 and is kept without a range check, so a value such as
			// 70000 is stored as sent.
			var RemotePort = reader.ReadInt32();
			var Sender = reader.ReadString();
			// Timestamp is the last element; once it is read, the reader sits just past this
			// record.
			var Timestamp = System.DateTime.FromBinary(reader.ReadInt64());
			reader.Depth--;
			return new HL7Data {
				Id = Id,
				ACLVersion = ACLVersion,
				ACLLastUser = ACLLastUser,
				ACLLastDate = ACLLastDate,
				AddPatientID = AddPatientID,
				CaseNr = CaseNr,
				MessageType = MessageType,
				PatientID = PatientID,
				PatientName = PatientName,
				RemoteIP = RemoteIP,
				RemotePort = RemotePort,
				Sender = Sender,
				Timestamp = Timestamp,
			};
		}
	}
}
