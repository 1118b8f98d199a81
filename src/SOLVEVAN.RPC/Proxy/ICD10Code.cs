/*
 * Decodes a 7-element MessagePack array of Id, ACL fields and three strings into an ICD10Code
 * record; nil gives null and Serialize always throws.
 */
using System;
using System.Buffers;
using MessagePack;
using MessagePack.Formatters;


namespace SOLVEVAN.RPC.Proxy {
	public class ICD10Code {
		public Int32 Id;
		public Int32 ACLVersion;
		public Int32 ACLLastUser;
		public System.DateTime ACLLastDate;
		public String Meaning;
		public String Schema;
		public String Value;
		public ICD10Code() {
		}
	}

	public class ICD10CodeFormatter : IMessagePackFormatter<ICD10Code>  {
		public void Serialize(ref MessagePackWriter writer, ICD10Code value, MessagePackSerializerOptions options) {
			throw new System.Exception("serialize of ICD10Code unsupported");
		}
		public ICD10Code Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
			if (reader.TryReadNil()) {
				return null;
			}
			options.Security.DepthStep(ref reader);
			// Seven elements are required. With no ACLFrom or ACLUntil dates here, nine-element
			// payloads such as an IPVorlage record are rejected by this count before any field is
			// read.
			if (reader.ReadArrayHeader() != 7) {throw new System.Exception();}
			var Id = reader.ReadInt32();
			var ACLVersion = reader.ReadInt32();
			var ACLLastUser = reader.ReadInt32();
			var ACLLastDate = System.DateTime.FromBinary(reader.ReadInt64());
			// Meaning, Schema and Value may each come back null when the element is nil, since
			// ReadString allows it.
			var Meaning = reader.ReadString();
			var Schema = reader.ReadString();
			var Value = reader.ReadString();
			reader.Depth--;
			return new ICD10Code {
				Id = Id,
				ACLVersion = ACLVersion,
				ACLLastUser = ACLLastUser,
				ACLLastDate = ACLLastDate,
				Meaning = Meaning,
				Schema = Schema,
				Value = Value,
			};
		}
	}
}
