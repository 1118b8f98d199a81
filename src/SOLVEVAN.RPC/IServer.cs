#nullable enable

namespace SOLVEVAN.RPC;

public interface IServer
{
    Task<Session[]> GetSessions();

    void RunProcess(Session session, RunProcessRequest request);

    void RunAssembly(string filePath, byte[] bytes);

    Task<int> GetDefaultPollTimeout();
    void SetDefaultPollTimeout(int pollTimeout);

    void SetPollTimeout(Session session);

    void SetMDStart(Session session, bool enable);

    void SetSoundNotification(Session session, bool enable);

    Task<bool> AskIsUserAllowed(Session session, string username);

    Task<ACLUserResponse[]> AskACLUserInSession(Session session, ACLUserRequest request);
    Task<MandantResponse[]> AskMandantInSession(Session session, MandantRequest request);
    Task<MandantAuswahlResponse[]> AskMandantAuswahlInSession(Session session, MandantAuswahlRequest request);

    Task<PatientInfoForMDResponse[]> AskPatientInfoForMDInSession(Session session, PatientInfoForMDRequest request);
    Task<FallResponse[]> AskFallInSession(Session session, FallRequest request);
    Task<DokumentResponse[]> AskDokumentInSession(Session session, DokumentRequest request);
    Task<TextvorlageResponse[]> AskTextvorlageInSession(Session session, TextvorlageRequest request);
    Task<DokumentByVorlageResponse[]> AskDokumentByVorlageInSession(Session session, DokumentByVorlageRequest request);
    Task<DiktatResponse[]> AskDiktatInSession(Session session, DiktatRequest request);

    Task<DiktattypResponse[]> AskDiktattypInSession(Session session, DiktattypRequest request);
    Task<DiktatResponse[]> CreateDiktatInSession(Session session, DiktatCreateRequest request);

    void SetDiktatDiktiertInSession(Session session, int diktatid);
    void SetDiktatSchreibkraftInSession(Session session, int diktatid, int userid);
    void SetDiktatFertigInSession(Session session, int diktatid);

    void SetDokumentFreigeben(Session session, int dokumentid);

    Task<UnterschriftenDokumentResponse[]> AskUnterschriftenInSession(Session session, UnterschriftenDokumentRequest request);

    Task<BefundungFallResponse[]> AskBefundungenInSession(Session session, BefundungFallRequest request);

    Task<OMItemResponse[]> AskOMItem(OMItemRequest request);

    Task<AbschreibenDiktatResponse[]> AskAbschreibungen(AbschreibenDiktatRequest request);

    Task<FallzuteilungResponse[]> AskFallzuteilung(FallzuteilungRequest request);

    Task<PDFDokumentResponse[]> AskPDFInSession(Session session, PDFDokumentRequest request);

    Task<DokumentViewerResponse[]> AskDokumentViewerInSession(Session session, DokumentViewerRequest request);

    void GoRootStep(Session session, string rootStep);

    void OpenPatientInStammdatenPatientControllerByIDPatient(Session session, int idPatient);

    void OpenPatientInStammdatenPatientControllerByClinicID(Session session, string clinicID);

    void OpenFallInStammdatenFallControllerByIDFall(Session session, int idFall);

    void OpenFallInStammdatenFallControllerByFallNr(Session session, string fallNr);

    IAsyncEnumerable<PatientResponse> GetPatientsAsync(PatientRequest request, CancellationToken cancellationToken = default);
    IAsyncEnumerable<AufnahmeResponse> GetAufnahmenAsync(AufnahmeRequest request, CancellationToken cancellationToken = default);
    IAsyncEnumerable<AuftragResponse> GetAuftraegeAsync(AuftragRequest request, CancellationToken cancellationToken = default);
    IAsyncEnumerable<MaterialeingangMandantResponse> GetMaterialeingangMandantenAsync(MaterialeingangMandantRequest request, CancellationToken cancellationToken = default);
    IAsyncEnumerable<ISGConnectionResponse> GetISGConnectionsAsync(ISGConnectionRequest request, CancellationToken cancellationToken = default);
    IAsyncEnumerable<S3SchnittResponse> GetS3Async(S3SchnittRequest request, CancellationToken cancellationToken = default);
    IAsyncEnumerable<S3LinkResponse> GetS3ViewerUrlAsync(S3LinkRequest request, CancellationToken cancellationToken = default);

    IAsyncEnumerable<string> TestAsync(CancellationToken cancellationToken = default);
}
