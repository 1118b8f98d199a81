/*
 * Reads an ACLUserRoleStep from a six-element array laid out like ACLUserRoleRight's, with the
 * last int going to ACLUserStep; writing always throws.
 */
using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
	public class ACLUserRoleStepFormatter : IMessagePackFormatter<ACLUserRoleStep>
	{
		public void Serialize(ref MessagePackWriter writer, ACLUserRoleStep value, MessagePackSerializerOptions options)
		{
			throw new Exception("serialize of ACLUserRoleStep unsupported");
		}

		public ACLUserRoleStep Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
		{
			if (reader.TryReadNil())
				return null;

			options.Security.DepthStep(ref reader);

			// The length is checked first and the slots are then read in fixed order, so a sender
			// that swaps the two final ints silently swaps ACLUserRole and ACLUserStep.
			if (reader.ReadArrayHeader() != 6)
				throw new Exception();

			int p1 = reader.ReadInt32();
			int p2 = reader.ReadInt32();
			int p3 = reader.ReadInt32();
			DateTime p4 = DateTime.FromBinary(reader.ReadInt64());
			int p5 = reader.ReadInt32();
			int p6 = reader.ReadInt32();

			reader.Depth--;

			return new ACLUserRoleStep
			{
				Id = p1,
				ACLVersion = p2,
				ACLLastUser = p3,
				ACLLastDate = p4,
				ACLUserRole = p5,
				ACLUserStep = p6,
			};
		}
	}
}
