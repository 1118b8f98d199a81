using System;
using System.Buffers;
using MessagePack;
using MessagePack.Formatters;


namespace SOLVEVAN.RPC.Proxy {
	public class Fall {
		public Int32 Id;
		public Int32 ACLVersion;
		public Int32 ACLLastUser;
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

	public class FallFormatter : IMessagePackFormatter<Fall>  {
		public void Serialize(ref MessagePackWriter writer, Fall value, MessagePackSerializerOptions options) {
			throw new System.Exception("serialize of Fall unsupported");
		}
		public Fall Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
			if (reader.TryReadNil()) {
				return null;
			}
			options.Security.DepthStep(ref reader);
			if (reader.ReadArrayHeader() != 86) {throw new System.Exception();}
			var num = reader.ReadInt32();
			var num2 = reader.ReadInt32();
			var num3 = reader.ReadInt32();
			var dateTime = System.DateTime.FromBinary(reader.ReadInt64());
			var num4 = reader.ReadInt32();
			var dateTime2 = System.DateTime.FromBinary(reader.ReadInt64());
			var dateTime3 = System.DateTime.FromBinary(reader.ReadInt64());
			var num5 = reader.ReadInt32();
			var text = reader.ReadString();
			var num6 = reader.ReadInt32();
			var text2 = reader.ReadString();
			var dateTime4 = System.DateTime.FromBinary(reader.ReadInt64());
			var dateTime5 = System.DateTime.FromBinary(reader.ReadInt64());
			var text3 = reader.ReadString();
			var dateTime6 = System.DateTime.FromBinary(reader.ReadInt64());
			var text4 = reader.ReadString();
			var dateTime7 = System.DateTime.FromBinary(reader.ReadInt64());
			var num7 = reader.ReadInt32();
			var text5 = reader.ReadString();
			var num8 = reader.ReadInt32();
			var num9 = reader.ReadInt32();
			var dateTime8 = System.DateTime.FromBinary(reader.ReadInt64());
			var text6 = reader.ReadString();
			var text7 = reader.ReadString();
			var flag = reader.ReadBoolean();
			var flag2 = reader.ReadBoolean();
			var flag3 = reader.ReadBoolean();
			var flag4 = reader.ReadBoolean();
			var flag5 = reader.ReadBoolean();
			var flag6 = reader.ReadBoolean();
			var text8 = reader.ReadString();
			var flag7 = reader.ReadBoolean();
			var flag8 = reader.ReadBoolean();
			var num10 = reader.ReadInt32();
			var num11 = reader.ReadInt32();
			var dateTime9 = System.DateTime.FromBinary(reader.ReadInt64());
			var flag9 = reader.ReadBoolean();
			var dateTime10 = System.DateTime.FromBinary(reader.ReadInt64());
			var num12 = reader.ReadInt32();
			var text9 = reader.ReadString();
			var dateTime11 = System.DateTime.FromBinary(reader.ReadInt64());
			var text10 = reader.ReadString();
			var text11 = reader.ReadString();
			var text12 = reader.ReadString();
			var text13 = reader.ReadString();
			var text14 = reader.ReadString();
			var text15 = reader.ReadString();
			var flag10 = reader.ReadBoolean();
			var flag11 = reader.ReadBoolean();
			var flag12 = reader.ReadBoolean();
			var num13 = reader.ReadInt32();
			var num14 = reader.ReadInt32();
			var text16 = reader.ReadString();
			var num15 = reader.ReadInt32();
			var text17 = reader.ReadString();
			var text18 = reader.ReadString();
			var dateTime12 = System.DateTime.FromBinary(reader.ReadInt64());
			var num16 = reader.ReadInt32();
			var num17 = reader.ReadInt32();
			var num18 = reader.ReadInt32();
			var num19 = reader.ReadInt32();
			var dateTime13 = System.DateTime.FromBinary(reader.ReadInt64());
			var num20 = reader.ReadInt32();
			var text19 = reader.ReadString();
			var dateTime14 = System.DateTime.FromBinary(reader.ReadInt64());
			var text20 = reader.ReadString();
			var num21 = reader.ReadInt32();
			var num22 = reader.ReadInt32();
			var num23 = reader.ReadInt32();
			var num24 = reader.ReadInt32();
			var num25 = reader.ReadInt32();
			var num26 = reader.ReadInt32();
			var num27 = reader.ReadInt32();
			var num28 = reader.ReadInt32();
			var text21 = reader.ReadString();
			var num29 = reader.ReadInt32();
			var text22 = reader.ReadString();
			var num30 = reader.ReadInt32();
			var text23 = reader.ReadString();
			var num31 = reader.ReadInt32();
			var dateTime15 = System.DateTime.FromBinary(reader.ReadInt64());
			var text24 = reader.ReadString();
			var num32 = reader.ReadInt32();
			var text25 = reader.ReadString();
			var flag13 = reader.ReadBoolean();
			var num33 = reader.ReadInt32();
			reader.Depth--;
			return new Fall {
				Id = num,
				ACLVersion = num2,
				ACLLastUser = num3,
				ACLLastDate = dateTime,
				Abrechnungsart = num4,
				ACLFrom = dateTime2,
				ACLUntil = dateTime3,
				Ambulanzart = num5,
				Arztnotiz = text,
				Aufnahmeart = num6,
				AufnahmeNr = text2,
				Ausstellungsdatum = dateTime4,
				AutoLeistungLastDate = dateTime5,
				BBAuftragsNummer = text3,
				BBEinverstaendnisVon = dateTime6,
				BBPseudoNummer = text4,
				BefundungDate = dateTime7,
				BefundungUser = num7,
				Bemerkung = text5,
				Diagnose = num8,
				DiktatCounter = num9,
				Eingangsdatum = dateTime8,
				Einweiser = text6,
				ExterneFallnr = text7,
				FallDiktateIsReadOnly = flag,
				FallDokumenteIsReadOnly = flag2,
				FallExternesMaterialIsReadOnly = flag3,
				FallIsReadOnly = flag4,
				FallLeistungenIsReadOnly = flag5,
				FallMaterialIsReadOnly = flag6,
				FallNr = text8,
				FallProceduresIsReadOnly = flag7,
				FallSendungIsReadOnly = flag8,
				Freigabe2User = num10,
				Freigabe3User = num11,
				FristDate = dateTime9,
				HatFoto = flag9,
				HL7LastDate = dateTime10,
				HVAdresse = num12,
				HVBeziehung = text9,
				HVGeburtsdatum = dateTime11,
				HVMittelname = text10,
				HVNachname = text11,
				HVPrefix = text12,
				HVSuffix = text13,
				HVVorname = text14,
				IKNR = text15,
				IstKrebsregister = flag10,
				IstKTR = flag11,
				IstOnkoZentrum = flag12,
				KarteGueltigBisJahr = num13,
				KarteGueltigBisMonat = num14,
				KartePatientenStatus = text16,
				KBVMuster = num15,
				KlinischeAngaben = text17,
				KlinischeFragestellung = text18,
				KontrolleDate = dateTime12,
				KontrolleUser = num16,
				Kostenstelle = num17,
				Krankenkasse = num18,
				Labor = num19,
				LastBBCaseQuery = dateTime13,
				Mandant = num20,
				Material = text19,
				MV64EDate = dateTime14,
				Nachforderungen = text20,
				OrderPlacer = num21,
				OrderPlacer2 = num22,
				OrderPlacer3 = num23,
				OrderPlacer4 = num24,
				OrderPlacer5 = num25,
				Patient = num26,
				Prioritaet = num27,
				Referenzfall = num28,
				RegisterNr = text21,
				Station = num29,
				StationInfo = text22,
				Status = num30,
				StudyUID = text23,
				Tarif = num31,
				VerbandDate = dateTime15,
				Versichertennummer = text24,
				Versicherungsstatus = num32,
				WSIHistoData = text25,
				XXXSchnellschnitt = flag13,
				Zuschnitttyp = num33,
			};
		}
	}
}
