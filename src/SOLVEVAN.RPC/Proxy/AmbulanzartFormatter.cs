/*
 * Reads an Ambulanzart from a fourteen-element array of mixed booleans and strings, or null for a
 * nil marker; writing always throws.
 */
using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
	public class AmbulanzartFormatter : IMessagePackFormatter<Ambulanzart>
	{
		public void Serialize(ref MessagePackWriter writer, Ambulanzart value, MessagePackSerializerOptions options)
		{
			throw new Exception("serialize of Ambulanzart unsupported");
		}

		public Ambulanzart Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
		{
			if (reader.TryReadNil())
				return null;

			options.Security.DepthStep(ref reader);

			// A count other than 14 throws a bare Exception before any slot is consumed.
			if (reader.ReadArrayHeader() != 14)
				throw new Exception();

			int p1 = reader.ReadInt32();
			int p2 = reader.ReadInt32();
			int p3 = reader.ReadInt32();
			DateTime p4 = DateTime.FromBinary(reader.ReadInt64());
			DateTime p5 = DateTime.FromBinary(reader.ReadInt64());
			DateTime p6 = DateTime.FromBinary(reader.ReadInt64());
			// ReadBoolean accepts only MessagePack true or false, so a 0 or 1 integer in these
			// four slots throws instead of converting.
			bool p7 = reader.ReadBoolean();
			bool p8 = reader.ReadBoolean();
			bool p9 = reader.ReadBoolean();
			bool p10 = reader.ReadBoolean();
			string p11 = reader.ReadString();
			string p12 = reader.ReadString();
			// Unsichtbar sits between Schema and Value, not with the other flags, and must be sent
			// in this position.
			bool p13 = reader.ReadBoolean();
			string p14 = reader.ReadString();

			reader.Depth--;

			return new Ambulanzart
			{
				Id = p1,
				ACLVersion = p2,
				ACLLastUser = p3,
				ACLLastDate = p4,
				ACLFrom = p5,
				ACLUntil = p6,
				Ist116b = p7,
				IstAOP = p8,
				IstASV = p9,
				IstHSA = p10,
				Meaning = p11,
				Schema = p12,
				Unsichtbar = p13,
				Value = p14,
			};
		}
	}
}
