/*
 * Reads a Charge from a thirteen-element array and refuses to write one; nil input gives null.
 */
using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
	public class ChargeFormatter : IMessagePackFormatter<Charge>
	{
		public void Serialize(ref MessagePackWriter writer, Charge value, MessagePackSerializerOptions options)
		{
			throw new Exception("serialize of Charge unsupported");
		}

		public Charge Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
		{
			if (reader.TryReadNil())
				return null;

			options.Security.DepthStep(ref reader);

			// Thirteen slots: the six-value header, two ints, then string, date, string, date in
			// turn, and a final flag.
			if (reader.ReadArrayHeader() != 13)
				throw new Exception();

			int p1 = reader.ReadInt32();
			int p2 = reader.ReadInt32();
			int p3 = reader.ReadInt32();
			DateTime p4 = DateTime.FromBinary(reader.ReadInt64());
			DateTime p5 = DateTime.FromBinary(reader.ReadInt64());
			DateTime p6 = DateTime.FromBinary(reader.ReadInt64());
			// Chargenstatus arrives as a bare int, not a nested array, so no nested formatter or
			// extra depth step is involved.
			int p7 = reader.ReadInt32();
			int p8 = reader.ReadInt32();
			string p9 = reader.ReadString();
			DateTime p10 = DateTime.FromBinary(reader.ReadInt64());
			string p11 = reader.ReadString();
			DateTime p12 = DateTime.FromBinary(reader.ReadInt64());
			// Unsichtbar is the last slot, and ReadBoolean throws on anything but true or false.
			bool p13 = reader.ReadBoolean();

			reader.Depth--;

			return new Charge
			{
				Id = p1,
				ACLVersion = p2,
				ACLLastUser = p3,
				ACLLastDate = p4,
				ACLFrom = p5,
				ACLUntil = p6,
				Chargenstatus = p7,
				Faerbung = p8,
				HerstellerName = p9,
				Lieferdatum = p10,
				Nummer = p11,
				Statusdatum = p12,
				Unsichtbar = p13,
			};
		}
	}
}
