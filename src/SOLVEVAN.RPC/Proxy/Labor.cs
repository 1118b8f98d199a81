/*
 * Decodes an 11-element MessagePack array into a Labor record by position, returning null for nil
 * and throwing for any other count; Serialize always throws.
 */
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
		/// <summary>
		/// Kostenstelle and Labortyp are Int32 fields read at indexes 6 and 7, not instances of the
		/// classes of the same name.
		/// </summary>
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
			// Eleven elements: the nine-element ACL layout with two integers inserted after
			// ACLUntil, so a nine-element Kostenstelle payload is rejected here.
			if (reader.ReadArrayHeader() != 11) {throw new System.Exception();}
			var Id = reader.ReadInt32();
			var ACLVersion = reader.ReadInt32();
			var ACLLastUser = reader.ReadInt32();
			var ACLLastDate = System.DateTime.FromBinary(reader.ReadInt64());
			var ACLFrom = System.DateTime.FromBinary(reader.ReadInt64());
			var ACLUntil = System.DateTime.FromBinary(reader.ReadInt64());
			var Kostenstelle = reader.ReadInt32();
			var Labortyp = reader.ReadInt32();
			var Meaning = reader.ReadString();
			var Schema = reader.ReadString();
			var Value = reader.ReadString();
			reader.Depth--;
			return new Labor {
				Id = Id,
				ACLVersion = ACLVersion,
				ACLLastUser = ACLLastUser,
				ACLLastDate = ACLLastDate,
				ACLFrom = ACLFrom,
				ACLUntil = ACLUntil,
				Kostenstelle = Kostenstelle,
				Labortyp = Labortyp,
				Meaning = Meaning,
				Schema = Schema,
				Value = Value,
			};
		}
	}
}
