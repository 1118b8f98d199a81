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
			var num = reader.ReadInt32();
			var num2 = reader.ReadInt32();
			var flag = reader.ReadBoolean();
			var flag2 = reader.ReadBoolean();
			var dateTime = System.DateTime.FromBinary(reader.ReadInt64());
			var dateTime2 = System.DateTime.FromBinary(reader.ReadInt64());
			var num3 = reader.ReadInt32();
			var text = reader.ReadString();
			reader.Depth--;
			return new Krankenkassennummer {
				Id = num,
				ACLVersion = num2,
				AbrechnungsIK = flag,
				Amtlich = flag2,
				GueltigAb = dateTime,
				GueltigBis = dateTime2,
				Krankenkasse = num3,
				Value = text,
			};
		}
	}
}
