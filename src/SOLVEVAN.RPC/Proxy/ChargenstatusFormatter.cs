/*
 * Reads a Chargenstatus from five slots, two ints then three strings, with the same layout as
 * ACLUserRight; writing always throws.
 */
using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
	public class ChargenstatusFormatter : IMessagePackFormatter<Chargenstatus>
	{
		public void Serialize(ref MessagePackWriter writer, Chargenstatus value, MessagePackSerializerOptions options)
		{
			throw new Exception("serialize of Chargenstatus unsupported");
		}

		public Chargenstatus Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
		{
			if (reader.TryReadNil())
				return null;

			options.Security.DepthStep(ref reader);

			// Any count other than 5 throws; nil string slots come back as null.
			if (reader.ReadArrayHeader() != 5)
				throw new Exception();

			// Id and ACLVersion must fit in Int32, or ReadInt32 throws.
			int p1 = reader.ReadInt32();
			int p2 = reader.ReadInt32();
			string p3 = reader.ReadString();
			string p4 = reader.ReadString();
			string p5 = reader.ReadString();

			reader.Depth--;

			return new Chargenstatus
			{
				Id = p1,
				ACLVersion = p2,
				Meaning = p3,
				Schema = p4,
				Value = p5,
			};
		}
	}
}
