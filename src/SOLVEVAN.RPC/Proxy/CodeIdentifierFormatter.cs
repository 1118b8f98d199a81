/*
 * Reads a CodeIdentifier from a nine-element array; nil input gives null and writing always
 * throws.
 */
using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
	public class CodeIdentifierFormatter : IMessagePackFormatter<CodeIdentifier>
	{
		public void Serialize(ref MessagePackWriter writer, CodeIdentifier value, MessagePackSerializerOptions options)
		{
			throw new Exception("serialize of CodeIdentifier unsupported");
		}

		public CodeIdentifier Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
		{
			if (reader.TryReadNil())
				return null;

			// The reader depth is stepped before the array and lowered after the ninth read, so
			// nested formatter calls stay within the configured limit.
			options.Security.DepthStep(ref reader);

			if (reader.ReadArrayHeader() != 9)
				throw new Exception();

			int p1 = reader.ReadInt32();
			int p2 = reader.ReadInt32();
			int p3 = reader.ReadInt32();
			DateTime p4 = DateTime.FromBinary(reader.ReadInt64());
			DateTime p5 = DateTime.FromBinary(reader.ReadInt64());
			DateTime p6 = DateTime.FromBinary(reader.ReadInt64());
			// Meaning, Schema and Value are consecutive strings, so their order on the wire is the
			// only thing that tells them apart.
			string p7 = reader.ReadString();
			string p8 = reader.ReadString();
			string p9 = reader.ReadString();

			reader.Depth--;

			return new CodeIdentifier
			{
				Id = p1,
				ACLVersion = p2,
				ACLLastUser = p3,
				ACLLastDate = p4,
				ACLFrom = p5,
				ACLUntil = p6,
				Meaning = p7,
				Schema = p8,
				Value = p9,
			};
		}
	}
}
