/*
 * Decodes a 6-element MessagePack array into an HL7Storage record by position, with nil giving
 * null and any other count throwing; Serialize always throws.
 */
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
		/// <summary>
		/// Although it shares the HL7Data type's name, this field is an Int32 read with ReadInt32
		/// at index 4, so an embedded HL7Data array in that slot would throw.
		/// </summary>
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
			var Id = reader.ReadInt32();
			var ACLVersion = reader.ReadInt32();
			var ACLLastUser = reader.ReadInt32();
			var ACLLastDate = System.DateTime.FromBinary(reader.ReadInt64());
			// Inside this method the local hides the HL7Data type name, so any use of that name
			// here refers to the integer.
			var HL7Data = reader.ReadInt32();
			var MessagePart = reader.ReadString();
			reader.Depth--;
			return new HL7Storage {
				Id = Id,
				ACLVersion = ACLVersion,
				ACLLastUser = ACLLastUser,
				ACLLastDate = ACLLastDate,
				HL7Data = HL7Data,
				MessagePart = MessagePart,
			};
		}
	}
}
