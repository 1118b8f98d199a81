/*
 * Turns a MessagePack array of exactly 55 positional values into an ACLUser and refuses to write
 * one. Deserialize returns null for a nil marker. Otherwise it steps the reader depth, checks the
 * array length, reads each slot in a fixed order with a type-specific call, lowers the depth and
 * assigns the values to fields by position. The slot order is the whole contract: the sender must
 * emit ints, booleans, strings and 64-bit date values in exactly this sequence, because nothing is
 * matched by name.
 */
using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
	public class ACLUserFormatter : IMessagePackFormatter<ACLUser>
	{
		public void Serialize(ref MessagePackWriter writer, ACLUser value, MessagePackSerializerOptions options)
		{
			// Serialize always throws, so writing an ACLUser through these options fails; the type
			// only flows from the wire into the program.
			throw new Exception("serialize of ACLUser unsupported");
		}

		public ACLUser Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
		{
			// A nil marker yields null before the depth counter is touched.
			if (reader.TryReadNil())
				return null;

			// DepthStep raises the reader's nesting depth and fails once it passes the limit in
			// the security options; the decrement after the last read balances it.
			options.Security.DepthStep(ref reader);

			// Any array length other than 55 throws a bare Exception before any field is read,
			// e.g. a 54-slot array from a sender that dropped one field.
			if (reader.ReadArrayHeader() != 55)
				throw new Exception();

			int p1 = reader.ReadInt32();
			int p2 = reader.ReadInt32();
			int p3 = reader.ReadInt32();
			// Dates travel as DateTime.ToBinary values, which FromBinary turns back into ticks
			// plus Kind; a 0 decodes to DateTime.MinValue with Kind Unspecified.
			DateTime p4 = DateTime.FromBinary(reader.ReadInt64());
			int p5 = reader.ReadInt32();
			bool p6 = reader.ReadBoolean();
			bool p7 = reader.ReadBoolean();
			bool p8 = reader.ReadBoolean();
			bool p9 = reader.ReadBoolean();
			bool p10 = reader.ReadBoolean();
			bool p11 = reader.ReadBoolean();
			bool p12 = reader.ReadBoolean();
			bool p13 = reader.ReadBoolean();
			bool p14 = reader.ReadBoolean();
			// ReadString returns null when the slot holds nil, so any of the string fields may
			// come back null.
			string p15 = reader.ReadString();
			int p16 = reader.ReadInt32();
			string p17 = reader.ReadString();
			string p18 = reader.ReadString();
			int p19 = reader.ReadInt32();
			string p20 = reader.ReadString();
			string p21 = reader.ReadString();
			bool p22 = reader.ReadBoolean();
			int p23 = reader.ReadInt32();
			string p24 = reader.ReadString();
			string p25 = reader.ReadString();
			string p26 = reader.ReadString();
			string p27 = reader.ReadString();
			string p28 = reader.ReadString();
			string p29 = reader.ReadString();
			string p30 = reader.ReadString();
			string p31 = reader.ReadString();
			string p32 = reader.ReadString();
			DateTime p33 = DateTime.FromBinary(reader.ReadInt64());
			string p34 = reader.ReadString();
			int p35 = reader.ReadInt32();
			int p36 = reader.ReadInt32();
			string p37 = reader.ReadString();
			DateTime p38 = DateTime.FromBinary(reader.ReadInt64());
			string p39 = reader.ReadString();
			DateTime p40 = DateTime.FromBinary(reader.ReadInt64());
			string p41 = reader.ReadString();
			string p42 = reader.ReadString();
			string p43 = reader.ReadString();
			bool p44 = reader.ReadBoolean();
			DateTime p45 = DateTime.FromBinary(reader.ReadInt64());
			string p46 = reader.ReadString();
			string p47 = reader.ReadString();
			string p48 = reader.ReadString();
			int p49 = reader.ReadInt32();
			string p50 = reader.ReadString();
			string p51 = reader.ReadString();
			string p52 = reader.ReadString();
			string p53 = reader.ReadString();
			bool p54 = reader.ReadBoolean();
			string p55 = reader.ReadString();

			reader.Depth--;

			return new ACLUser
			{
				Id = p1,
				ACLVersion = p2,
				ACLLastUser = p3,
				ACLLastDate = p4,
				AbschreibenUser = p5,
				AlwaysOpenFallAkte = p6,
				AlwaysOpenFallBasisdaten = p7,
				AlwaysOpenFallDiktate = p8,
				AlwaysOpenFallDokumente = p9,
				AlwaysOpenFallHistory = p10,
				AlwaysOpenFallLeistungen = p11,
				AlwaysOpenFallMaterial = p12,
				AlwaysOpenFallPatient = p13,
				BestaetigungBefundung = p14,
				BrowserXml = p15,
				ChipToken = p16,
				Comments = p17,
				Data = p18,
				DokumentFontSize = p19,
				DomainUserName = p20,
				Email = p21,
				EPRDefault = p22,
				EPRUser = p23,
				ExterneID = p24,
				FirstName = p25,
				FirstNameUnterschrift = p26,
				Guid = p27,
				Headquarter_City = p28,
				Headquarter_Postcode = p29,
				Headquarter_Street = p30,
				IDCardGuid = p31,
				Jobtitel = p32,
				LastLogin = p33,
				LastName = p34,
				LastPick = p35,
				LoginCounts = p36,
				LoginDomain = p37,
				LoginFrom = p38,
				LoginMultipleState = p39,
				LoginUntil = p40,
				NachrichtenJson = p41,
				Note = p42,
				Organisation = p43,
				PasswordChangeCall = p44,
				PasswordChanged = p45,
				PictureData = p46,
				Pwd = p47,
				SignatureData = p48,
				Status = p49,
				Style = p50,
				Telephone = p51,
				Title = p52,
				UserName = p53,
				UseWebBrowser2 = p54,
				XXXPassword = p55,
			};
		}
	}
}
