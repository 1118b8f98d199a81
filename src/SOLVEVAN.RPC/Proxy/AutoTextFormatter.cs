/*
 * Reads an AutoText from a fourteen-element array, returning null for nil and throwing on any
 * write.
 */
using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
	public class AutoTextFormatter : IMessagePackFormatter<AutoText>
	{
		public void Serialize(ref MessagePackWriter writer, AutoText value, MessagePackSerializerOptions options)
		{
			throw new Exception("serialize of AutoText unsupported");
		}

		public AutoText Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
		{
			if (reader.TryReadNil())
				return null;

			options.Security.DepthStep(ref reader);

			// Ambulanzart data has the same count and passes this check, but then fails at slot
			// seven, where this formatter expects an int and Ambulanzart has a boolean.
			if (reader.ReadArrayHeader() != 14)
				throw new Exception();

			int p1 = reader.ReadInt32();
			int p2 = reader.ReadInt32();
			int p3 = reader.ReadInt32();
			DateTime p4 = DateTime.FromBinary(reader.ReadInt64());
			DateTime p5 = DateTime.FromBinary(reader.ReadInt64());
			DateTime p6 = DateTime.FromBinary(reader.ReadInt64());
			int p7 = reader.ReadInt32();
			string p8 = reader.ReadString();
			int p9 = reader.ReadInt32();
			string p10 = reader.ReadString();
			// PublishedDate is a DateTime.ToBinary value in the eleventh slot, in the middle of
			// the string run.
			DateTime p11 = DateTime.FromBinary(reader.ReadInt64());
			string p12 = reader.ReadString();
			bool p13 = reader.ReadBoolean();
			string p14 = reader.ReadString();

			reader.Depth--;

			return new AutoText
			{
				Id = p1,
				ACLVersion = p2,
				ACLLastUser = p3,
				ACLLastDate = p4,
				ACLFrom = p5,
				ACLUntil = p6,
				AutorUser = p7,
				FilterTitel = p8,
				MandantenGruppe = p9,
				Meaning = p10,
				PublishedDate = p11,
				Schema = p12,
				Unsichtbar = p13,
				Value = p14,
			};
		}
	}
}
