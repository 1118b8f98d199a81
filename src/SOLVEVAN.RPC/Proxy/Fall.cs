/*
 * Turns a MessagePack array of exactly 86 scalar elements into a Fall record, reading each element
 * by position into the matching public field. FallFormatter only decodes. Deserialize turns a nil
 * token into a null Fall, steps the nesting depth through the options' security settings and
 * checks the array length. It then reads 32-bit integers, strings, booleans and 64-bit date
 * encodings in declaration order and builds the object in one step. Serialize always throws, so
 * the element order in Deserialize and the field list of Fall must be changed together.
 */
using System;
using System.Buffers;
using MessagePack;
using MessagePack.Formatters;


namespace SOLVEVAN.RPC.Proxy {
	/// <summary>
	/// Flat holder for one decoded record with only public, mutable fields. Fields that share a
	/// name with other types here, such as Krankenkasse, Labor or KBVMuster, hold Int32 values, not
	/// instances of those types. Until the formatter's initializer sets them, ints are 0, booleans
	/// false, strings null and dates DateTime.MinValue.
	/// </summary>
	public class Fall {
		public Int32 Id;
		public Int32 ACLVersion;
		public Int32 ACLLastUser;
		/// <summary>
		/// Every DateTime field is decoded from a 64-bit integer with DateTime.FromBinary, so it
		/// carries the Kind packed into that integer rather than a separate time zone element.
		/// </summary>
		public System.DateTime ACLLastDate;
		public Int32 Abrechnungsart;
		public System.DateTime ACLFrom;
		public System.DateTime ACLUntil;
		public Int32 Ambulanzart;
		public String Arztnotiz;
		public Int32 Aufnahmeart;
		public String AufnahmeNr;
		public System.DateTime Ausstellungsdatum;
		public System.DateTime AutoLeistungLastDate;
		public String BBAuftragsNummer;
		public System.DateTime BBEinverstaendnisVon;
		public String BBPseudoNummer;
		public System.DateTime BefundungDate;
		public Int32 BefundungUser;
		public String Bemerkung;
		public Int32 Diagnose;
		public Int32 DiktatCounter;
		public System.DateTime Eingangsdatum;
		public String Einweiser;
		public String ExterneFallnr;
		/// <summary>
		/// The eight IsReadOnly flags and the other booleans must arrive as MessagePack true/false
		/// tokens; ReadBoolean does not accept an integer 0 or 1 in their place.
		/// </summary>
		public Boolean FallDiktateIsReadOnly;
		public Boolean FallDokumenteIsReadOnly;
		public Boolean FallExternesMaterialIsReadOnly;
		public Boolean FallIsReadOnly;
		public Boolean FallLeistungenIsReadOnly;
		public Boolean FallMaterialIsReadOnly;
		public String FallNr;
		public Boolean FallProceduresIsReadOnly;
		public Boolean FallSendungIsReadOnly;
		public Int32 Freigabe2User;
		public Int32 Freigabe3User;
		public System.DateTime FristDate;
		public Boolean HatFoto;
		public System.DateTime HL7LastDate;
		public Int32 HVAdresse;
		public String HVBeziehung;
		public System.DateTime HVGeburtsdatum;
		public String HVMittelname;
		public String HVNachname;
		public String HVPrefix;
		public String HVSuffix;
		public String HVVorname;
		public String IKNR;
		public Boolean IstKrebsregister;
		public Boolean IstKTR;
		public Boolean IstOnkoZentrum;
		/// <summary>
		/// Year and month are two separate Int32 elements with no range check here, so a month of
		/// 13 or a year of 0 is stored exactly as sent.
		/// </summary>
		public Int32 KarteGueltigBisJahr;
		public Int32 KarteGueltigBisMonat;
		public String KartePatientenStatus;
		public Int32 KBVMuster;
		public String KlinischeAngaben;
		public String KlinischeFragestellung;
		public System.DateTime KontrolleDate;
		public Int32 KontrolleUser;
		public Int32 Kostenstelle;
		public Int32 Krankenkasse;
		public Int32 Labor;
		public System.DateTime LastBBCaseQuery;
		public Int32 Mandant;
		public String Material;
		public System.DateTime MV64EDate;
		public String Nachforderungen;
		/// <summary>
		/// OrderPlacer through OrderPlacer5 are five consecutive array elements, not a collection;
		/// each one is read as its own Int32.
		/// </summary>
		public Int32 OrderPlacer;
		public Int32 OrderPlacer2;
		public Int32 OrderPlacer3;
		public Int32 OrderPlacer4;
		public Int32 OrderPlacer5;
		public Int32 Patient;
		public Int32 Prioritaet;
		public Int32 Referenzfall;
		public String RegisterNr;
		public Int32 Station;
		public String StationInfo;
		public Int32 Status;
		public String StudyUID;
		public Int32 Tarif;
		public System.DateTime VerbandDate;
		public String Versichertennummer;
		public Int32 Versicherungsstatus;
		public String WSIHistoData;
		public Boolean XXXSchnellschnitt;
		public Int32 Zuschnitttyp;
		public Fall() {
		}
	}

	/// <summary>
	/// Stateless, decode-only formatter for Fall; it keeps no fields, so the same instance can be
	/// used for any number of Deserialize calls.
	/// </summary>
	public class FallFormatter : IMessagePackFormatter<Fall>  {
		/// <summary>
		/// Always throws, so serializing a Fall with this formatter fails before anything is
		/// written to the writer.
		/// </summary>
		public void Serialize(ref MessagePackWriter writer, Fall value, MessagePackSerializerOptions options) {
			throw new System.Exception("serialize of Fall unsupported");
		}
		/// <summary>
		/// Reads one Fall from the current position and leaves the reader just past its 86
		/// elements; any failed read escapes as an exception and no partly filled Fall is returned.
		/// </summary>
		public Fall Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
			// A nil token yields null and consumes only that token, before the depth counter is
			// touched.
			if (reader.TryReadNil()) {
				return null;
			}
			// DepthStep raises the reader's depth and throws once it exceeds the maximum object
			// graph depth in the options; the matching decrement follows the last element read.
			options.Security.DepthStep(ref reader);
			// The count must be exactly 86, one per field: a record with 85 or 87 elements throws
			// here before any field is read, and the exception carries no message.
			if (reader.ReadArrayHeader() != 86) {throw new System.Exception();}
			// Elements carry no keys, so read order is the only mapping: swapping two reads of the
			// same type would silently move values between fields, while a type mismatch, such as
			// a string where ReadInt32 expects an integer, throws.
			var Id = reader.ReadInt32();
			var ACLVersion = reader.ReadInt32();
			var ACLLastUser = reader.ReadInt32();
			// FromBinary unpacks ticks and Kind from one Int64; for example 0 becomes
			// DateTime.MinValue with Kind Unspecified, and a value whose ticks are out of range
			// throws.
			var ACLLastDate = System.DateTime.FromBinary(reader.ReadInt64());
			var Abrechnungsart = reader.ReadInt32();
			var ACLFrom = System.DateTime.FromBinary(reader.ReadInt64());
			var ACLUntil = System.DateTime.FromBinary(reader.ReadInt64());
			var Ambulanzart = reader.ReadInt32();
			// ReadString returns null for a nil element, so string fields may come back null,
			// while integer, boolean and date reads reject nil.
			var Arztnotiz = reader.ReadString();
			var Aufnahmeart = reader.ReadInt32();
			var AufnahmeNr = reader.ReadString();
			var Ausstellungsdatum = System.DateTime.FromBinary(reader.ReadInt64());
			var AutoLeistungLastDate = System.DateTime.FromBinary(reader.ReadInt64());
			var BBAuftragsNummer = reader.ReadString();
			var BBEinverstaendnisVon = System.DateTime.FromBinary(reader.ReadInt64());
			var BBPseudoNummer = reader.ReadString();
			var BefundungDate = System.DateTime.FromBinary(reader.ReadInt64());
			var BefundungUser = reader.ReadInt32();
			var Bemerkung = reader.ReadString();
			var Diagnose = reader.ReadInt32();
			var DiktatCounter = reader.ReadInt32();
			var Eingangsdatum = System.DateTime.FromBinary(reader.ReadInt64());
			var Einweiser = reader.ReadString();
			var ExterneFallnr = reader.ReadString();
			var FallDiktateIsReadOnly = reader.ReadBoolean();
			var FallDokumenteIsReadOnly = reader.ReadBoolean();
			var FallExternesMaterialIsReadOnly = reader.ReadBoolean();
			var FallIsReadOnly = reader.ReadBoolean();
			var FallLeistungenIsReadOnly = reader.ReadBoolean();
			var FallMaterialIsReadOnly = reader.ReadBoolean();
			var FallNr = reader.ReadString();
			var FallProceduresIsReadOnly = reader.ReadBoolean();
			var FallSendungIsReadOnly = reader.ReadBoolean();
			var Freigabe2User = reader.ReadInt32();
			var Freigabe3User = reader.ReadInt32();
			var FristDate = System.DateTime.FromBinary(reader.ReadInt64());
			var HatFoto = reader.ReadBoolean();
			var HL7LastDate = System.DateTime.FromBinary(reader.ReadInt64());
			var HVAdresse = reader.ReadInt32();
			var HVBeziehung = reader.ReadString();
			var HVGeburtsdatum = System.DateTime.FromBinary(reader.ReadInt64());
			var HVMittelname = reader.ReadString();
			var HVNachname = reader.ReadString();
			var HVPrefix = reader.ReadString();
			var HVSuffix = reader.ReadString();
			var HVVorname = reader.ReadString();
			var IKNR = reader.ReadString();
			var IstKrebsregister = reader.ReadBoolean();
			var IstKTR = reader.ReadBoolean();
			var IstOnkoZentrum = reader.ReadBoolean();
			var KarteGueltigBisJahr = reader.ReadInt32();
			var KarteGueltigBisMonat = reader.ReadInt32();
			var KartePatientenStatus = reader.ReadString();
			var KBVMuster = reader.ReadInt32();
			var KlinischeAngaben = reader.ReadString();
			var KlinischeFragestellung = reader.ReadString();
			var KontrolleDate = System.DateTime.FromBinary(reader.ReadInt64());
			var KontrolleUser = reader.ReadInt32();
			var Kostenstelle = reader.ReadInt32();
			var Krankenkasse = reader.ReadInt32();
			var Labor = reader.ReadInt32();
			var LastBBCaseQuery = System.DateTime.FromBinary(reader.ReadInt64());
			var Mandant = reader.ReadInt32();
			var Material = reader.ReadString();
			var MV64EDate = System.DateTime.FromBinary(reader.ReadInt64());
			var Nachforderungen = reader.ReadString();
			var OrderPlacer = reader.ReadInt32();
			var OrderPlacer2 = reader.ReadInt32();
			var OrderPlacer3 = reader.ReadInt32();
			var OrderPlacer4 = reader.ReadInt32();
			var OrderPlacer5 = reader.ReadInt32();
			var Patient = reader.ReadInt32();
			var Prioritaet = reader.ReadInt32();
			var Referenzfall = reader.ReadInt32();
			var RegisterNr = reader.ReadString();
			var Station = reader.ReadInt32();
			var StationInfo = reader.ReadString();
			var Status = reader.ReadInt32();
			var StudyUID = reader.ReadString();
			var Tarif = reader.ReadInt32();
			var VerbandDate = System.DateTime.FromBinary(reader.ReadInt64());
			var Versichertennummer = reader.ReadString();
			var Versicherungsstatus = reader.ReadInt32();
			var WSIHistoData = reader.ReadString();
			var XXXSchnellschnitt = reader.ReadBoolean();
			var Zuschnitttyp = reader.ReadInt32();
			// Undoes the DepthStep increment so that values read after this record start from the
			// depth they had before it.
			reader.Depth--;
			// The object is built only after all 86 reads have succeeded, each local going to the
			// field of the same name.
			return new Fall {
				Id = Id,
				ACLVersion = ACLVersion,
				ACLLastUser = ACLLastUser,
				ACLLastDate = ACLLastDate,
				Abrechnungsart = Abrechnungsart,
				ACLFrom = ACLFrom,
				ACLUntil = ACLUntil,
				Ambulanzart = Ambulanzart,
				Arztnotiz = Arztnotiz,
				Aufnahmeart = Aufnahmeart,
				AufnahmeNr = AufnahmeNr,
				Ausstellungsdatum = Ausstellungsdatum,
				AutoLeistungLastDate = AutoLeistungLastDate,
				BBAuftragsNummer = BBAuftragsNummer,
				BBEinverstaendnisVon = BBEinverstaendnisVon,
				BBPseudoNummer = BBPseudoNummer,
				BefundungDate = BefundungDate,
				BefundungUser = BefundungUser,
				Bemerkung = Bemerkung,
				Diagnose = Diagnose,
				DiktatCounter = DiktatCounter,
				Eingangsdatum = Eingangsdatum,
				Einweiser = Einweiser,
				ExterneFallnr = ExterneFallnr,
				FallDiktateIsReadOnly = FallDiktateIsReadOnly,
				FallDokumenteIsReadOnly = FallDokumenteIsReadOnly,
				FallExternesMaterialIsReadOnly = FallExternesMaterialIsReadOnly,
				FallIsReadOnly = FallIsReadOnly,
				FallLeistungenIsReadOnly = FallLeistungenIsReadOnly,
				FallMaterialIsReadOnly = FallMaterialIsReadOnly,
				FallNr = FallNr,
				FallProceduresIsReadOnly = FallProceduresIsReadOnly,
				FallSendungIsReadOnly = FallSendungIsReadOnly,
				Freigabe2User = Freigabe2User,
				Freigabe3User = Freigabe3User,
				FristDate = FristDate,
				HatFoto = HatFoto,
				HL7LastDate = HL7LastDate,
				HVAdresse = HVAdresse,
				HVBeziehung = HVBeziehung,
				HVGeburtsdatum = HVGeburtsdatum,
				HVMittelname = HVMittelname,
				HVNachname = HVNachname,
				HVPrefix = HVPrefix,
				HVSuffix = HVSuffix,
				HVVorname = HVVorname,
				IKNR = IKNR,
				IstKrebsregister = IstKrebsregister,
				IstKTR = IstKTR,
				IstOnkoZentrum = IstOnkoZentrum,
				KarteGueltigBisJahr = KarteGueltigBisJahr,
				KarteGueltigBisMonat = KarteGueltigBisMonat,
				KartePatientenStatus = KartePatientenStatus,
				KBVMuster = KBVMuster,
				KlinischeAngaben = KlinischeAngaben,
				KlinischeFragestellung = KlinischeFragestellung,
				KontrolleDate = KontrolleDate,
				KontrolleUser = KontrolleUser,
				Kostenstelle = Kostenstelle,
				Krankenkasse = Krankenkasse,
				Labor = Labor,
				LastBBCaseQuery = LastBBCaseQuery,
				Mandant = Mandant,
				Material = Material,
				MV64EDate = MV64EDate,
				Nachforderungen = Nachforderungen,
				OrderPlacer = OrderPlacer,
				OrderPlacer2 = OrderPlacer2,
				OrderPlacer3 = OrderPlacer3,
				OrderPlacer4 = OrderPlacer4,
				OrderPlacer5 = OrderPlacer5,
				Patient = Patient,
				Prioritaet = Prioritaet,
				Referenzfall = Referenzfall,
				RegisterNr = RegisterNr,
				Station = Station,
				StationInfo = StationInfo,
				Status = Status,
				StudyUID = StudyUID,
				Tarif = Tarif,
				VerbandDate = VerbandDate,
				Versichertennummer = Versichertennummer,
				Versicherungsstatus = Versicherungsstatus,
				WSIHistoData = WSIHistoData,
				XXXSchnellschnitt = XXXSchnellschnitt,
				Zuschnitttyp = Zuschnitttyp,
			};
		}
	}
}
