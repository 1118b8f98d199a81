/*
 * Reads an Anlage from an eight-element array of ints, two dates and one string; writing always
 * throws.
 */
using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
	public class AnlageFormatter : IMessagePackFormatter<Anlage>
	{
		public void Serialize(ref MessagePackWriter writer, Anlage value, MessagePackSerializerOptions options)
		{
			throw new Exception("serialize of Anlage unsupported");
		}

		public Anlage Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
		{
			if (reader.TryReadNil())
				return null;

			options.Security.DepthStep(ref reader);

			// Exactly eight slots, matching the eight reads below; any other length throws.
			if (reader.ReadArrayHeader() != 8)
				throw new Exception();

			int p1 = reader.ReadInt32();
			int p2 = reader.ReadInt32();
			int p3 = reader.ReadInt32();
			DateTime p4 = DateTime.FromBinary(reader.ReadInt64());
			int p5 = reader.ReadInt32();
			// Erstellungsdatum comes after the int Dokument, so dates and ints alternate here
			// rather than being grouped.
			DateTime p6 = DateTime.FromBinary(reader.ReadInt64());
			string p7 = reader.ReadString();
			// Position is the last slot; a string or nil sent here makes ReadInt32 throw.
			int p8 = reader.ReadInt32();

			reader.Depth--;

			return new Anlage
			{
				Id = p1,
				ACLVersion = p2,
				ACLLastUser = p3,
				ACLLastDate = p4,
				Dokument = p5,
				Erstellungsdatum = p6,
				Guid = p7,
				Position = p8,
			};
		}
	}
}
