/*
 * Decodes a 20-element MessagePack array into a Krankenkasse record. The array mixes six 32-bit
 * integers, one boolean, six FromBinary-encoded dates and seven strings in a fixed order. Nil
 * gives null, the depth is stepped and restored around the reads, and any other element count
 * throws. Serialize always throws.
 */
using System;
using System.Buffers;
using MessagePack;
using MessagePack.Formatters;


namespace SOLVEVAN.RPC.Proxy {
	public class Krankenkasse {
		public Int32 Id;
		public Int32 ACLVersion;
		public Int32 ACLLastUser;
		public System.DateTime ACLLastDate;
		public System.DateTime ACLFrom;
		public System.DateTime ACLUntil;
		public Int32 Adresse;
		/// <summary>
		/// Amtlich sits at index 7 and must be a true/false token; a numeric 0 or 1 there throws.
		/// </summary>
		public Boolean Amtlich;
		public System.DateTime ExistenzBeendigungAm;
		public Int32 ExistenzBeendigungZu;
		public Int32 GebuehrenordnungNummer;
		public String GruppenName;
		public String GruppenNr;
		/// <summary>
		/// GueltigAb and GueltigBis, like ACLFrom and ACLUntil, are separate dates with no ordering
		/// check, so a GueltigBis earlier than GueltigAb is kept as sent.
		/// </summary>
		public System.DateTime GueltigAb;
		public System.DateTime GueltigBis;
		public String Meaning;
		public String Ortsuchname;
		public String Schema;
		public String Suchname;
		public String Value;
		public Krankenkasse() {
		}
	}

	public class KrankenkasseFormatter : IMessagePackFormatter<Krankenkasse>  {
		public void Serialize(ref MessagePackWriter writer, Krankenkasse value, MessagePackSerializerOptions options) {
			throw new System.Exception("serialize of Krankenkasse unsupported");
		}
		public Krankenkasse Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
			if (reader.TryReadNil()) {
				return null;
			}
			options.Security.DepthStep(ref reader);
			// Twenty elements are required. The read order below, not the field names, decides
			// where each value lands, so GruppenName and GruppenNr, both strings, would swap
			// silently if the sender's order differed.
			if (reader.ReadArrayHeader() != 20) {throw new System.Exception();}
			var Id = reader.ReadInt32();
			var ACLVersion = reader.ReadInt32();
			var ACLLastUser = reader.ReadInt32();
			var ACLLastDate = System.DateTime.FromBinary(reader.ReadInt64());
			var ACLFrom = System.DateTime.FromBinary(reader.ReadInt64());
			var ACLUntil = System.DateTime.FromBinary(reader.ReadInt64());
			var Adresse = reader.ReadInt32();
			var Amtlich = reader.ReadBoolean();
			var ExistenzBeendigungAm = System.DateTime.FromBinary(reader.ReadInt64());
			var ExistenzBeendigungZu = reader.ReadInt32();
			var GebuehrenordnungNummer = reader.ReadInt32();
			var GruppenName = reader.ReadString();
			var GruppenNr = reader.ReadString();
			var GueltigAb = System.DateTime.FromBinary(reader.ReadInt64());
			var GueltigBis = System.DateTime.FromBinary(reader.ReadInt64());
			var Meaning = reader.ReadString();
			var Ortsuchname = reader.ReadString();
			var Schema = reader.ReadString();
			var Suchname = reader.ReadString();
			// Value is the last element; once it is read, the reader sits just past this record.
			var Value = reader.ReadString();
			reader.Depth--;
			return new Krankenkasse {
				Id = Id,
				ACLVersion = ACLVersion,
				ACLLastUser = ACLLastUser,
				ACLLastDate = ACLLastDate,
				ACLFrom = ACLFrom,
				ACLUntil = ACLUntil,
				Adresse = Adresse,
				Amtlich = Amtlich,
				ExistenzBeendigungAm = ExistenzBeendigungAm,
				ExistenzBeendigungZu = ExistenzBeendigungZu,
				GebuehrenordnungNummer = GebuehrenordnungNummer,
				GruppenName = GruppenName,
				GruppenNr = GruppenNr,
				GueltigAb = GueltigAb,
				GueltigBis = GueltigBis,
				Meaning = Meaning,
				Ortsuchname = Ortsuchname,
				Schema = Schema,
				Suchname = Suchname,
				Value = Value,
			};
		}
	}
}
