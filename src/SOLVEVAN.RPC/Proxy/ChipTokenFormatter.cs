/*
 * Reads a ChipToken from a nine-element array and throws on any write; a nil marker yields null.
 */
using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
	public class ChipTokenFormatter : IMessagePackFormatter<ChipToken>
	{
		public void Serialize(ref MessagePackWriter writer, ChipToken value, MessagePackSerializerOptions options)
		{
			throw new Exception("serialize of ChipToken unsupported");
		}

		public ChipToken Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
		{
			if (reader.TryReadNil())
				return null;

			options.Security.DepthStep(ref reader);

			// Nine slots are required; the fifth is a date and the sixth an int, unlike the
			// three-date header of the other nine-slot types.
			if (reader.ReadArrayHeader() != 9)
				throw new Exception();

			int p1 = reader.ReadInt32();
			int p2 = reader.ReadInt32();
			int p3 = reader.ReadInt32();
			DateTime p4 = DateTime.FromBinary(reader.ReadInt64());
			// LastSeedDate is decoded from its DateTime.ToBinary form, so its Kind is whatever the
			// sender encoded.
			DateTime p5 = DateTime.FromBinary(reader.ReadInt64());
			int p6 = reader.ReadInt32();
			string p7 = reader.ReadString();
			int p8 = reader.ReadInt32();
			string p9 = reader.ReadString();

			reader.Depth--;

			return new ChipToken
			{
				Id = p1,
				ACLVersion = p2,
				ACLLastUser = p3,
				ACLLastDate = p4,
				LastSeedDate = p5,
				LastSeedValue = p6,
				SeedCode = p7,
				SeedCounter = p8,
				SerienNr = p9,
			};
		}
	}
}
