/*
 * Declares a retrieval contract built from one identical group of three members per entity type: a
 * fetch of one item by an integer id, a batch fetch by any number of ids, and a streamed listing
 * of every item. Single and batch fetches return Task results that finish once the whole answer is
 * ready. Listings hand over items one at a time through IAsyncEnumerable and are read with await
 * foreach. Each member stands alone: no shared state, setup call or call order is declared, and
 * the only extra input anywhere is the CancellationToken each listing takes.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace SOLVEVAN.RPC.Proxy;

/// <summary>
/// An implementing class must provide all 282 members, 94 entity types with three members each,
/// because none has a default body. Adding a type here therefore forces every implementation and
/// every test double to change as well.
/// </summary>
public interface IWorkspace {
  /// <summary>
  /// A call such as GetAbwesenheit(5) binds to this overload and not to the params one, because C#
  /// prefers a method applicable in its normal form over a params method used in expanded form. A
  /// single int argument therefore yields one object, not a one-element array.
  /// </summary>
  Task<Abwesenheit> GetAbwesenheit(int id);
  /// <summary>
  /// GetAbwesenheit(3, 7) binds here with new int[] { 3, 7 } and GetAbwesenheit() binds here with
  /// an empty array. GetAbwesenheit(null) also binds here, passing a null array, since null cannot
  /// convert to int. The signature fixes neither the result length nor its order for empty, null or
  /// duplicate ids, so callers cannot rely on the result lining up index by index with the ids.
  /// </summary>
  Task<Abwesenheit[]> GetAbwesenheit(params int[] id);
  /// <summary>
  /// The token has no default value, so a caller that needs no cancellation passes
  /// CancellationToken.None explicitly. The array overload delivers its whole batch only when its
  /// Task finishes, but this member lets the caller handle each item as it arrives.
  /// </summary>
  IAsyncEnumerable<Abwesenheit> GetAbwesenheitList(CancellationToken cancellationToken);

  /// <summary>
  /// The two fetch overloads can share a name because their parameter types differ, int against
  /// int[]. Two members that differed only in return type would not compile, so any further
  /// overload needs a distinct parameter list.
  /// </summary>
  Task<ACLProp> GetACLProp(int id);
  Task<ACLProp[]> GetACLProp(params int[] id);
  IAsyncEnumerable<ACLProp> GetACLPropList(CancellationToken cancellationToken);

  /// <summary>
  /// Named arguments follow the same binding: GetACLUser(id: 5) selects the int overload, while
  /// GetACLUser(id: new[] { 5 }) selects the array overload and gets back an array rather than a
  /// single ACLUser.
  /// </summary>
  Task<ACLUser> GetACLUser(int id);
  /// <summary>
  /// A caller holding ids in a List&lt;int&gt; must convert them with ToArray() first, because a
  /// params int[] parameter accepts only an int[] or separate int arguments.
  /// </summary>
  Task<ACLUser[]> GetACLUser(params int[] id);
  /// <summary>
  /// Leaving an await foreach over this stream early, by break or by an exception, disposes the
  /// enumerator through DisposeAsync. A consumer can therefore stop reading without cancelling the
  /// token.
  /// </summary>
  IAsyncEnumerable<ACLUser> GetACLUserList(CancellationToken cancellationToken);

  Task<ACLUserRight> GetACLUserRight(int id);
  Task<ACLUserRight[]> GetACLUserRight(params int[] id);
  IAsyncEnumerable<ACLUserRight> GetACLUserRightList(CancellationToken cancellationToken);

  Task<ACLUserRole> GetACLUserRole(int id);
  Task<ACLUserRole[]> GetACLUserRole(params int[] id);
  IAsyncEnumerable<ACLUserRole> GetACLUserRoleList(CancellationToken cancellationToken);

  Task<ACLUserRoleRight> GetACLUserRoleRight(int id);
  Task<ACLUserRoleRight[]> GetACLUserRoleRight(params int[] id);
  IAsyncEnumerable<ACLUserRoleRight> GetACLUserRoleRightList(CancellationToken cancellationToken);

  Task<ACLUserRoleStep> GetACLUserRoleStep(int id);
  Task<ACLUserRoleStep[]> GetACLUserRoleStep(params int[] id);
  IAsyncEnumerable<ACLUserRoleStep> GetACLUserRoleStepList(CancellationToken cancellationToken);

  Task<ACLUserStep> GetACLUserStep(int id);
  Task<ACLUserStep[]> GetACLUserStep(params int[] id);
  IAsyncEnumerable<ACLUserStep> GetACLUserStepList(CancellationToken cancellationToken);

  /// <summary>
  /// Groups are ordered by entity type name ignoring case, so ActionDescriptor follows ACLUserStep
  /// because t sorts after l. A new group is placed by the same rule.
  /// </summary>
  Task<ActionDescriptor> GetActionDescriptor(int id);
  Task<ActionDescriptor[]> GetActionDescriptor(params int[] id);
  IAsyncEnumerable<ActionDescriptor> GetActionDescriptorList(CancellationToken cancellationToken);

  Task<Adresse> GetAdresse(int id);
  Task<Adresse[]> GetAdresse(params int[] id);
  IAsyncEnumerable<Adresse> GetAdresseList(CancellationToken cancellationToken);

  Task<Ambulanzart> GetAmbulanzart(int id);
  Task<Ambulanzart[]> GetAmbulanzart(params int[] id);
  IAsyncEnumerable<Ambulanzart> GetAmbulanzartList(CancellationToken cancellationToken);

  Task<Anlage> GetAnlage(int id);
  Task<Anlage[]> GetAnlage(params int[] id);
  IAsyncEnumerable<Anlage> GetAnlageList(CancellationToken cancellationToken);

  Task<ArchivNummer> GetArchivNummer(int id);
  Task<ArchivNummer[]> GetArchivNummer(params int[] id);
  IAsyncEnumerable<ArchivNummer> GetArchivNummerList(CancellationToken cancellationToken);

  /// <summary>
  /// Several single fetches can run at once: await Task.WhenAll(GetAutoText(1), GetAutoText(2))
  /// yields an AutoText[] of length 2 whose elements follow the order of the tasks passed. The
  /// params overload, by contrast, leaves ordering to its implementation.
  /// </summary>
  Task<AutoText> GetAutoText(int id);
  Task<AutoText[]> GetAutoText(params int[] id);
  IAsyncEnumerable<AutoText> GetAutoTextList(CancellationToken cancellationToken);

  Task<Blutgruppe> GetBlutgruppe(int id);
  Task<Blutgruppe[]> GetBlutgruppe(params int[] id);
  IAsyncEnumerable<Blutgruppe> GetBlutgruppeList(CancellationToken cancellationToken);

  Task<Charge> GetCharge(int id);
  Task<Charge[]> GetCharge(params int[] id);
  IAsyncEnumerable<Charge> GetChargeList(CancellationToken cancellationToken);

  Task<Chargenstatus> GetChargenstatus(int id);
  Task<Chargenstatus[]> GetChargenstatus(params int[] id);
  IAsyncEnumerable<Chargenstatus> GetChargenstatusList(CancellationToken cancellationToken);

  Task<ChipToken> GetChipToken(int id);
  Task<ChipToken[]> GetChipToken(params int[] id);
  IAsyncEnumerable<ChipToken> GetChipTokenList(CancellationToken cancellationToken);

  Task<CodeIdentifier> GetCodeIdentifier(int id);
  Task<CodeIdentifier[]> GetCodeIdentifier(params int[] id);
  IAsyncEnumerable<CodeIdentifier> GetCodeIdentifierList(CancellationToken cancellationToken);

  Task<Codierung> GetCodierung(int id);
  Task<Codierung[]> GetCodierung(params int[] id);
  IAsyncEnumerable<Codierung> GetCodierungList(CancellationToken cancellationToken);

  Task<DiagnoseCode> GetDiagnoseCode(int id);
  Task<DiagnoseCode[]> GetDiagnoseCode(params int[] id);
  IAsyncEnumerable<DiagnoseCode> GetDiagnoseCodeList(CancellationToken cancellationToken);

  Task<DiagnoseDifferenzierung> GetDiagnoseDifferenzierung(int id);
  Task<DiagnoseDifferenzierung[]> GetDiagnoseDifferenzierung(params int[] id);
  IAsyncEnumerable<DiagnoseDifferenzierung> GetDiagnoseDifferenzierungList(CancellationToken cancellationToken);

  Task<DiagnoseVerhalten> GetDiagnoseVerhalten(int id);
  Task<DiagnoseVerhalten[]> GetDiagnoseVerhalten(params int[] id);
  IAsyncEnumerable<DiagnoseVerhalten> GetDiagnoseVerhaltenList(CancellationToken cancellationToken);

  /// <summary>
  /// When the returned Task faults, its exception is rethrown where the caller awaits it. A caller
  /// that never awaits the Task never observes that failure.
  /// </summary>
  Task<Diktat> GetDiktat(int id);
  Task<Diktat[]> GetDiktat(params int[] id);
  IAsyncEnumerable<Diktat> GetDiktatList(CancellationToken cancellationToken);

  Task<Diktattyp> GetDiktattyp(int id);
  Task<Diktattyp[]> GetDiktattyp(params int[] id);
  IAsyncEnumerable<Diktattyp> GetDiktattypList(CancellationToken cancellationToken);

  Task<Dokument> GetDokument(int id);
  Task<Dokument[]> GetDokument(params int[] id);
  IAsyncEnumerable<Dokument> GetDokumentList(CancellationToken cancellationToken);

  Task<DokumentStichwort> GetDokumentStichwort(int id);
  Task<DokumentStichwort[]> GetDokumentStichwort(params int[] id);
  IAsyncEnumerable<DokumentStichwort> GetDokumentStichwortList(CancellationToken cancellationToken);

  Task<Entnahme> GetEntnahme(int id);
  Task<Entnahme[]> GetEntnahme(params int[] id);
  IAsyncEnumerable<Entnahme> GetEntnahmeList(CancellationToken cancellationToken);

  Task<Exemplar> GetExemplar(int id);
  Task<Exemplar[]> GetExemplar(params int[] id);
  IAsyncEnumerable<Exemplar> GetExemplarList(CancellationToken cancellationToken);

  Task<Faerbung> GetFaerbung(int id);
  Task<Faerbung[]> GetFaerbung(params int[] id);
  IAsyncEnumerable<Faerbung> GetFaerbungList(CancellationToken cancellationToken);

  Task<FaerbungProgramm> GetFaerbungProgramm(int id);
  Task<FaerbungProgramm[]> GetFaerbungProgramm(params int[] id);
  IAsyncEnumerable<FaerbungProgramm> GetFaerbungProgrammList(CancellationToken cancellationToken);

  Task<FaerbungQualitaet> GetFaerbungQualitaet(int id);
  Task<FaerbungQualitaet[]> GetFaerbungQualitaet(params int[] id);
  IAsyncEnumerable<FaerbungQualitaet> GetFaerbungQualitaetList(CancellationToken cancellationToken);

  /// <summary>
  /// The int parameter accepts any value, including 0 and negatives such as -1. Nothing in the
  /// signature rejects them, so whether such ids find anything is up to the implementation.
  /// </summary>
  Task<Fall> GetFall(int id);
  Task<Fall[]> GetFall(params int[] id);
  IAsyncEnumerable<Fall> GetFallList(CancellationToken cancellationToken);

  Task<History> GetHistory(int id);
  Task<History[]> GetHistory(params int[] id);
  IAsyncEnumerable<History> GetHistoryList(CancellationToken cancellationToken);

  Task<HL7Data> GetHL7Data(int id);
  Task<HL7Data[]> GetHL7Data(params int[] id);
  IAsyncEnumerable<HL7Data> GetHL7DataList(CancellationToken cancellationToken);

  Task<HL7Storage> GetHL7Storage(int id);
  Task<HL7Storage[]> GetHL7Storage(params int[] id);
  IAsyncEnumerable<HL7Storage> GetHL7StorageList(CancellationToken cancellationToken);

  Task<ICD10Code> GetICD10Code(int id);
  Task<ICD10Code[]> GetICD10Code(params int[] id);
  IAsyncEnumerable<ICD10Code> GetICD10CodeList(CancellationToken cancellationToken);

  Task<IPVorlage> GetIPVorlage(int id);
  Task<IPVorlage[]> GetIPVorlage(params int[] id);
  IAsyncEnumerable<IPVorlage> GetIPVorlageList(CancellationToken cancellationToken);

  Task<Kategorie> GetKategorie(int id);
  Task<Kategorie[]> GetKategorie(params int[] id);
  IAsyncEnumerable<Kategorie> GetKategorieList(CancellationToken cancellationToken);

  Task<KBVMuster> GetKBVMuster(int id);
  Task<KBVMuster[]> GetKBVMuster(params int[] id);
  IAsyncEnumerable<KBVMuster> GetKBVMusterList(CancellationToken cancellationToken);

  Task<Kostenstelle> GetKostenstelle(int id);
  Task<Kostenstelle[]> GetKostenstelle(params int[] id);
  IAsyncEnumerable<Kostenstelle> GetKostenstelleList(CancellationToken cancellationToken);

  Task<Krankenkasse> GetKrankenkasse(int id);
  Task<Krankenkasse[]> GetKrankenkasse(params int[] id);
  IAsyncEnumerable<Krankenkasse> GetKrankenkasseList(CancellationToken cancellationToken);

  Task<Krankenkassennummer> GetKrankenkassennummer(int id);
  Task<Krankenkassennummer[]> GetKrankenkassennummer(params int[] id);
  IAsyncEnumerable<Krankenkassennummer> GetKrankenkassennummerList(CancellationToken cancellationToken);

  Task<Labor> GetLabor(int id);
  Task<Labor[]> GetLabor(params int[] id);
  IAsyncEnumerable<Labor> GetLaborList(CancellationToken cancellationToken);

  Task<Labortyp> GetLabortyp(int id);
  Task<Labortyp[]> GetLabortyp(params int[] id);
  IAsyncEnumerable<Labortyp> GetLabortypList(CancellationToken cancellationToken);

  Task<Lagerobjekt> GetLagerobjekt(int id);
  Task<Lagerobjekt[]> GetLagerobjekt(params int[] id);
  IAsyncEnumerable<Lagerobjekt> GetLagerobjektList(CancellationToken cancellationToken);

  Task<Lagerort> GetLagerort(int id);
  Task<Lagerort[]> GetLagerort(params int[] id);
  IAsyncEnumerable<Lagerort> GetLagerortList(CancellationToken cancellationToken);

  Task<Lagertyp> GetLagertyp(int id);
  Task<Lagertyp[]> GetLagertyp(params int[] id);
  IAsyncEnumerable<Lagertyp> GetLagertypList(CancellationToken cancellationToken);

  Task<Leistung> GetLeistung(int id);
  Task<Leistung[]> GetLeistung(params int[] id);
  IAsyncEnumerable<Leistung> GetLeistungList(CancellationToken cancellationToken);

  Task<Leistungsziffer> GetLeistungsziffer(int id);
  Task<Leistungsziffer[]> GetLeistungsziffer(params int[] id);
  IAsyncEnumerable<Leistungsziffer> GetLeistungszifferList(CancellationToken cancellationToken);

  /// <summary>
  /// GetMandant(new int[0]) and GetMandant() both reach the array overload with an empty array.
  /// Code that builds its ids at run time therefore lands in the array overload even when it has no
  /// ids to pass.
  /// </summary>
  Task<Mandant> GetMandant(int id);
  Task<Mandant[]> GetMandant(params int[] id);
  IAsyncEnumerable<Mandant> GetMandantList(CancellationToken cancellationToken);

  Task<MandantACLUser> GetMandantACLUser(int id);
  Task<MandantACLUser[]> GetMandantACLUser(params int[] id);
  IAsyncEnumerable<MandantACLUser> GetMandantACLUserList(CancellationToken cancellationToken);

  Task<MandantAssignment> GetMandantAssignment(int id);
  Task<MandantAssignment[]> GetMandantAssignment(params int[] id);
  IAsyncEnumerable<MandantAssignment> GetMandantAssignmentList(CancellationToken cancellationToken);

  Task<MandantenGruppe> GetMandantenGruppe(int id);
  Task<MandantenGruppe[]> GetMandantenGruppe(params int[] id);
  IAsyncEnumerable<MandantenGruppe> GetMandantenGruppeList(CancellationToken cancellationToken);

  Task<Material> GetMaterial(int id);
  Task<Material[]> GetMaterial(params int[] id);
  IAsyncEnumerable<Material> GetMaterialList(CancellationToken cancellationToken);

  Task<MaterialCode> GetMaterialCode(int id);
  Task<MaterialCode[]> GetMaterialCode(params int[] id);
  IAsyncEnumerable<MaterialCode> GetMaterialCodeList(CancellationToken cancellationToken);

  Task<Materialendstatus> GetMaterialendstatus(int id);
  Task<Materialendstatus[]> GetMaterialendstatus(params int[] id);
  IAsyncEnumerable<Materialendstatus> GetMaterialendstatusList(CancellationToken cancellationToken);

  Task<Materialtyp> GetMaterialtyp(int id);
  Task<Materialtyp[]> GetMaterialtyp(params int[] id);
  IAsyncEnumerable<Materialtyp> GetMaterialtypList(CancellationToken cancellationToken);

  Task<MedicalCode> GetMedicalCode(int id);
  Task<MedicalCode[]> GetMedicalCode(params int[] id);
  IAsyncEnumerable<MedicalCode> GetMedicalCodeList(CancellationToken cancellationToken);

  Task<Nachforderung> GetNachforderung(int id);
  Task<Nachforderung[]> GetNachforderung(params int[] id);
  IAsyncEnumerable<Nachforderung> GetNachforderungList(CancellationToken cancellationToken);

  Task<ObjectDescriptor> GetObjectDescriptor(int id);
  Task<ObjectDescriptor[]> GetObjectDescriptor(params int[] id);
  IAsyncEnumerable<ObjectDescriptor> GetObjectDescriptorList(CancellationToken cancellationToken);

  Task<OMItem> GetOMItem(int id);
  Task<OMItem[]> GetOMItem(params int[] id);
  IAsyncEnumerable<OMItem> GetOMItemList(CancellationToken cancellationToken);

  Task<OrderPlacer> GetOrderPlacer(int id);
  Task<OrderPlacer[]> GetOrderPlacer(params int[] id);
  IAsyncEnumerable<OrderPlacer> GetOrderPlacerList(CancellationToken cancellationToken);

  Task<OrderplacerGroup> GetOrderplacerGroup(int id);
  Task<OrderplacerGroup[]> GetOrderplacerGroup(params int[] id);
  IAsyncEnumerable<OrderplacerGroup> GetOrderplacerGroupList(CancellationToken cancellationToken);

  Task<Patient> GetPatient(int id);
  Task<Patient[]> GetPatient(params int[] id);
  /// <summary>
  /// To gather a full listing into memory, a caller reads the stream with await foreach and adds
  /// each item to a List&lt;Patient&gt;. The count is known only once the stream ends, because
  /// IAsyncEnumerable exposes no length up front.
  /// </summary>
  IAsyncEnumerable<Patient> GetPatientList(CancellationToken cancellationToken);

  Task<PatientCharge> GetPatientCharge(int id);
  Task<PatientCharge[]> GetPatientCharge(params int[] id);
  IAsyncEnumerable<PatientCharge> GetPatientChargeList(CancellationToken cancellationToken);

  Task<PatientClass> GetPatientClass(int id);
  Task<PatientClass[]> GetPatientClass(params int[] id);
  IAsyncEnumerable<PatientClass> GetPatientClassList(CancellationToken cancellationToken);

  Task<Pick> GetPick(int id);
  Task<Pick[]> GetPick(params int[] id);
  IAsyncEnumerable<Pick> GetPickList(CancellationToken cancellationToken);

  Task<PickMaterial> GetPickMaterial(int id);
  Task<PickMaterial[]> GetPickMaterial(params int[] id);
  IAsyncEnumerable<PickMaterial> GetPickMaterialList(CancellationToken cancellationToken);

  Task<PlanType> GetPlanType(int id);
  Task<PlanType[]> GetPlanType(params int[] id);
  IAsyncEnumerable<PlanType> GetPlanTypeList(CancellationToken cancellationToken);

  Task<Praeparat> GetPraeparat(int id);
  Task<Praeparat[]> GetPraeparat(params int[] id);
  IAsyncEnumerable<Praeparat> GetPraeparatList(CancellationToken cancellationToken);

  Task<Prioritaet> GetPrioritaet(int id);
  Task<Prioritaet[]> GetPrioritaet(params int[] id);
  IAsyncEnumerable<Prioritaet> GetPrioritaetList(CancellationToken cancellationToken);

  Task<Probe> GetProbe(int id);
  Task<Probe[]> GetProbe(params int[] id);
  IAsyncEnumerable<Probe> GetProbeList(CancellationToken cancellationToken);

  Task<Procedure> GetProcedure(int id);
  Task<Procedure[]> GetProcedure(params int[] id);
  IAsyncEnumerable<Procedure> GetProcedureList(CancellationToken cancellationToken);

  Task<ProcedureMaterial> GetProcedureMaterial(int id);
  Task<ProcedureMaterial[]> GetProcedureMaterial(params int[] id);
  IAsyncEnumerable<ProcedureMaterial> GetProcedureMaterialList(CancellationToken cancellationToken);

  /// <summary>
  /// The token on the listing members is the only cancellation this contract offers. The fetch
  /// overloads take no token, so a single or batch fetch cannot be cancelled through this
  /// interface.
  /// </summary>
  Task<ProcedureStep> GetProcedureStep(int id);
  Task<ProcedureStep[]> GetProcedureStep(params int[] id);
  IAsyncEnumerable<ProcedureStep> GetProcedureStepList(CancellationToken cancellationToken);

  Task<Sammlung> GetSammlung(int id);
  Task<Sammlung[]> GetSammlung(params int[] id);
  IAsyncEnumerable<Sammlung> GetSammlungList(CancellationToken cancellationToken);

  Task<Schnitt> GetSchnitt(int id);
  Task<Schnitt[]> GetSchnitt(params int[] id);
  IAsyncEnumerable<Schnitt> GetSchnittList(CancellationToken cancellationToken);

  Task<SeitenCode> GetSeitenCode(int id);
  Task<SeitenCode[]> GetSeitenCode(params int[] id);
  IAsyncEnumerable<SeitenCode> GetSeitenCodeList(CancellationToken cancellationToken);

  Task<Sendung> GetSendung(int id);
  Task<Sendung[]> GetSendung(params int[] id);
  IAsyncEnumerable<Sendung> GetSendungList(CancellationToken cancellationToken);

  Task<Sendungendstatus> GetSendungendstatus(int id);
  Task<Sendungendstatus[]> GetSendungendstatus(params int[] id);
  IAsyncEnumerable<Sendungendstatus> GetSendungendstatusList(CancellationToken cancellationToken);

  Task<SendungZweck> GetSendungZweck(int id);
  Task<SendungZweck[]> GetSendungZweck(params int[] id);
  IAsyncEnumerable<SendungZweck> GetSendungZweckList(CancellationToken cancellationToken);

  Task<SRCode> GetSRCode(int id);
  Task<SRCode[]> GetSRCode(params int[] id);
  IAsyncEnumerable<SRCode> GetSRCodeList(CancellationToken cancellationToken);

  Task<Station> GetStation(int id);
  Task<Station[]> GetStation(params int[] id);
  IAsyncEnumerable<Station> GetStationList(CancellationToken cancellationToken);

  /// <summary>
  /// Every member name is Get followed by the exact type name, with List appended for the listing,
  /// so GetStatusList returns IAsyncEnumerable&lt;Status&gt;. The pattern holds for every group,
  /// which lets a member that breaks it be spotted by name.
  /// </summary>
  Task<Status> GetStatus(int id);
  Task<Status[]> GetStatus(params int[] id);
  IAsyncEnumerable<Status> GetStatusList(CancellationToken cancellationToken);

  Task<Stichwort> GetStichwort(int id);
  Task<Stichwort[]> GetStichwort(params int[] id);
  IAsyncEnumerable<Stichwort> GetStichwortList(CancellationToken cancellationToken);

  Task<Tarif> GetTarif(int id);
  Task<Tarif[]> GetTarif(params int[] id);
  IAsyncEnumerable<Tarif> GetTarifList(CancellationToken cancellationToken);

  Task<TClusterCode> GetTClusterCode(int id);
  Task<TClusterCode[]> GetTClusterCode(params int[] id);
  IAsyncEnumerable<TClusterCode> GetTClusterCodeList(CancellationToken cancellationToken);

  Task<Textbaustein> GetTextbaustein(int id);
  Task<Textbaustein[]> GetTextbaustein(params int[] id);
  IAsyncEnumerable<Textbaustein> GetTextbausteinList(CancellationToken cancellationToken);

  Task<Textvorlage> GetTextvorlage(int id);
  Task<Textvorlage[]> GetTextvorlage(params int[] id);
  IAsyncEnumerable<Textvorlage> GetTextvorlageList(CancellationToken cancellationToken);

  Task<TopographieCode> GetTopographieCode(int id);
  Task<TopographieCode[]> GetTopographieCode(params int[] id);
  IAsyncEnumerable<TopographieCode> GetTopographieCodeList(CancellationToken cancellationToken);

  Task<TypeofCode> GetTypeofCode(int id);
  Task<TypeofCode[]> GetTypeofCode(params int[] id);
  IAsyncEnumerable<TypeofCode> GetTypeofCodeList(CancellationToken cancellationToken);

  Task<VersandMaterial> GetVersandMaterial(int id);
  Task<VersandMaterial[]> GetVersandMaterial(params int[] id);
  IAsyncEnumerable<VersandMaterial> GetVersandMaterialList(CancellationToken cancellationToken);

  /// <summary>
  /// Zuschnitttyp ends the case-insensitive alphabetical run. A type whose name sorts after it goes
  /// below this group, with the same three-member shape.
  /// </summary>
  Task<Zuschnitttyp> GetZuschnitttyp(int id);
  Task<Zuschnitttyp[]> GetZuschnitttyp(params int[] id);
  /// <summary>
  /// The listing delivers items in whatever order the implementation yields them, because the
  /// signature declares no sort key. Consumers that need an order sort after collecting.
  /// </summary>
  IAsyncEnumerable<Zuschnitttyp> GetZuschnitttypList(CancellationToken cancellationToken);
}
