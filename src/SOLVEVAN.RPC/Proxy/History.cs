/*
 * Decodes a 16-element MessagePack array into a History record, mapping elements to fields purely
 * by position. Deserialize returns null for nil, brackets the reads with a depth step and
 * decrement, and rejects any other element count. Serialize always throws. Four of the sixteen
 * elements are DateTime values sent as FromBinary-encoded Int64s.
 */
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
		/// <summary>
		/// Fall and Patient hold Int32 values here, not Fall objects; the formatter reads them with
		/// ReadInt32 and resolves nothing further.
		/// </summary>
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
			// Sixteen elements are required; because the prefix here includes ACLFrom and
			// ACLUntil, a payload shaped like HL7Data's 13 elements fails this check.
			if (reader.ReadArrayHeader() != 16) {throw new System.Exception();}
			var Id = reader.ReadInt32();
			var ACLVersion = reader.ReadInt32();
			var ACLLastUser = reader.ReadInt32();
			var ACLLastDate = System.DateTime.FromBinary(reader.ReadInt64());
			var ACLFrom = System.DateTime.FromBinary(reader.ReadInt64());
			var ACLUntil = System.DateTime.FromBinary(reader.ReadInt64());
			var ActionDescriptor = reader.ReadInt32();
			var ActionQualifier = reader.ReadString();
			// Inside Deserialize the local named Fall hides the Fall type, so any use of that name
			// in this method refers to the integer.
			var Fall = reader.ReadInt32();
			var Host = reader.ReadString();
			var ObjectDescriptor = reader.ReadInt32();
			var ObjectId = reader.ReadString();
			var Patient = reader.ReadInt32();
			var Reason = reader.ReadString();
			var Sender = reader.ReadString();
			var TimeStamp = System.DateTime.FromBinary(reader.ReadInt64());
			reader.Depth--;
			return new History {
				Id = Id,
				ACLVersion = ACLVersion,
				ACLLastUser = ACLLastUser,
				ACLLastDate = ACLLastDate,
				ACLFrom = ACLFrom,
				ACLUntil = ACLUntil,
				ActionDescriptor = ActionDescriptor,
				ActionQualifier = ActionQualifier,
				Fall = Fall,
				Host = Host,
				ObjectDescriptor = ObjectDescriptor,
				ObjectId = ObjectId,
				Patient = Patient,
				Reason = Reason,
				Sender = Sender,
				TimeStamp = TimeStamp,
			};
		}
	}
}
