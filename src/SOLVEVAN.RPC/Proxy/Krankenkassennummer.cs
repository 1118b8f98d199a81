/*
 * Decodes an 8-element MessagePack array into a Krankenkassennummer record by position, returning
 * null for nil and throwing for any other count; Serialize always throws.
 */
using System;
using System.Buffers;
using MessagePack;
using MessagePack.Formatters;


namespace SOLVEVAN.RPC.Proxy {
	public class Krankenkassennummer {
		public Int32 Id;
		public Int32 ACLVersion;
		public Boolean AbrechnungsIK;
		public Boolean Amtlich;
		public System.DateTime GueltigAb;
		public System.DateTime GueltigBis;
		public Int32 Krankenkasse;
		public String Value;
		public Krankenkassennummer() {
		}
	}

	public class KrankenkassennummerFormatter : IMessagePackFormatter<Krankenkassennummer>  {
		public void Serialize(ref MessagePackWriter writer, Krankenkassennummer value, MessagePackSerializerOptions options) {
			throw new System.Exception("serialize of Krankenkassennummer unsupported");
		}
		public Krankenkassennummer Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
			if (reader.TryReadNil()) {
				return null;
			}
			options.Security.DepthStep(ref reader);
			if (reader.ReadArrayHeader() != 8) {throw new System.Exception();}
			var Id = reader.ReadInt32();
			var ACLVersion = reader.ReadInt32();
			// Index 2 is a boolean here because this type has no ACLLastUser or ACLLastDate,
			// unlike the other records here that carry them; an integer at index 2 makes
			// ReadBoolean throw.
			var AbrechnungsIK = reader.ReadBoolean();
			var Amtlich = reader.ReadBoolean();
			var GueltigAb = System.DateTime.FromBinary(reader.ReadInt64());
			var GueltigBis = System.DateTime.FromBinary(reader.ReadInt64());
			// Krankenkasse is an Int32, not a nested Krankenkasse record; a 20-element array in
			// this slot makes ReadInt32 throw.
			var Krankenkasse = reader.ReadInt32();
			var Value = reader.ReadString();
			reader.Depth--;
			return new Krankenkassennummer {
				Id = Id,
				ACLVersion = ACLVersion,
				AbrechnungsIK = AbrechnungsIK,
				Amtlich = Amtlich,
				GueltigAb = GueltigAb,
				GueltigBis = GueltigBis,
				Krankenkasse = Krankenkasse,
				Value = Value,
			};
		}
	}
}
