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
		public Boolean Amtlich;
		public System.DateTime ExistenzBeendigungAm;
		public Int32 ExistenzBeendigungZu;
		public Int32 GebuehrenordnungNummer;
		public String GruppenName;
		public String GruppenNr;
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
			if (reader.ReadArrayHeader() != 20) {throw new System.Exception();}
			var num = reader.ReadInt32();
			var num2 = reader.ReadInt32();
			var num3 = reader.ReadInt32();
			var dateTime = System.DateTime.FromBinary(reader.ReadInt64());
			var dateTime2 = System.DateTime.FromBinary(reader.ReadInt64());
			var dateTime3 = System.DateTime.FromBinary(reader.ReadInt64());
			var num4 = reader.ReadInt32();
			var flag = reader.ReadBoolean();
			var dateTime4 = System.DateTime.FromBinary(reader.ReadInt64());
			var num5 = reader.ReadInt32();
			var num6 = reader.ReadInt32();
			var text = reader.ReadString();
			var text2 = reader.ReadString();
			var dateTime5 = System.DateTime.FromBinary(reader.ReadInt64());
			var dateTime6 = System.DateTime.FromBinary(reader.ReadInt64());
			var text3 = reader.ReadString();
			var text4 = reader.ReadString();
			var text5 = reader.ReadString();
			var text6 = reader.ReadString();
			var text7 = reader.ReadString();
			reader.Depth--;
			return new Krankenkasse {
				Id = num,
				ACLVersion = num2,
				ACLLastUser = num3,
				ACLLastDate = dateTime,
				ACLFrom = dateTime2,
				ACLUntil = dateTime3,
				Adresse = num4,
				Amtlich = flag,
				ExistenzBeendigungAm = dateTime4,
				ExistenzBeendigungZu = num5,
				GebuehrenordnungNummer = num6,
				GruppenName = text,
				GruppenNr = text2,
				GueltigAb = dateTime5,
				GueltigBis = dateTime6,
				Meaning = text3,
				Ortsuchname = text4,
				Schema = text5,
				Suchname = text6,
				Value = text7,
			};
		}
	}
}
