/*
 * Reads an ArchivNummer from a seven-element array and throws on any write; nil input gives null.
 */
using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
	public class ArchivNummerFormatter : IMessagePackFormatter<ArchivNummer>
	{
		public void Serialize(ref MessagePackWriter writer, ArchivNummer value, MessagePackSerializerOptions options)
		{
			throw new Exception("serialize of ArchivNummer unsupported");
		}

		public ArchivNummer Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
		{
			if (reader.TryReadNil())
				return null;

			options.Security.DepthStep(ref reader);

			// Exactly seven slots; the first four follow the Id, ACLVersion, ACLLastUser,
			// ACLLastDate layout shared with ACLUser and others.
			if (reader.ReadArrayHeader() != 7)
				throw new Exception();

			int p1 = reader.ReadInt32();
			int p2 = reader.ReadInt32();
			int p3 = reader.ReadInt32();
			DateTime p4 = DateTime.FromBinary(reader.ReadInt64());
			string p5 = reader.ReadString();
			// MaxValue and Year are consecutive ints, so a sender that swaps them is not detected.
			int p6 = reader.ReadInt32();
			int p7 = reader.ReadInt32();

			reader.Depth--;

			return new ArchivNummer
			{
				Id = p1,
				ACLVersion = p2,
				ACLLastUser = p3,
				ACLLastDate = p4,
				Archiv = p5,
				MaxValue = p6,
				Year = p7,
			};
		}
	}
}
