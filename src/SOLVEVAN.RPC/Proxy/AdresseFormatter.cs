/*
 * Reads an Adresse from a fifteen-element array and refuses to write one; a nil marker in place of
 * the array returns null.
 */
using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
	public class AdresseFormatter : IMessagePackFormatter<Adresse>
	{
		public void Serialize(ref MessagePackWriter writer, Adresse value, MessagePackSerializerOptions options)
		{
			throw new Exception("serialize of Adresse unsupported");
		}

		public Adresse Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
		{
			if (reader.TryReadNil())
				return null;

			options.Security.DepthStep(ref reader);

			// Fifteen slots are required: six for the int and date header and nine for strings.
			if (reader.ReadArrayHeader() != 15)
				throw new Exception();

			int p1 = reader.ReadInt32();
			int p2 = reader.ReadInt32();
			int p3 = reader.ReadInt32();
			DateTime p4 = DateTime.FromBinary(reader.ReadInt64());
			DateTime p5 = DateTime.FromBinary(reader.ReadInt64());
			DateTime p6 = DateTime.FromBinary(reader.ReadInt64());
			// The nine strings are read by position, so a sender that swaps two of them, say Fax
			// and Land, passes the length check and silently swaps those fields.
			string p7 = reader.ReadString();
			string p8 = reader.ReadString();
			string p9 = reader.ReadString();
			string p10 = reader.ReadString();
			string p11 = reader.ReadString();
			string p12 = reader.ReadString();
			string p13 = reader.ReadString();
			string p14 = reader.ReadString();
			string p15 = reader.ReadString();

			reader.Depth--;

			return new Adresse
			{
				Id = p1,
				ACLVersion = p2,
				ACLLastUser = p3,
				ACLLastDate = p4,
				ACLFrom = p5,
				ACLUntil = p6,
				Email = p7,
				Empfaenger = p8,
				Fax = p9,
				Land = p10,
				Ort = p11,
				PLZ = p12,
				Strasse = p13,
				Telefon = p14,
				Telefon2 = p15,
			};
		}
	}
}
