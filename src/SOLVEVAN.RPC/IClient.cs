#nullable enable

namespace SOLVEVAN.RPC;

public interface IClient
{
    void OnUserChange(string hash);

    void OnRootStepChange(string hash);
    void OnLogonOpen(string hash);
    void OnStationsauswahlOpen(string hash);

    void OnFallOpen(string hash, int fall);
    void OnShowDokumentInUnterschriftenController(string hash, int dokument);
    void OnShowFallInFallkontrolleController(string hash, int fall);
    void OnShowFallInQualitaetController(string hash, int fall);
    void OnFocusDokumentInFallDetailController(string hash, int dokument, int bausteinposition, string elementobject, string elementsource);

    void OnPatientOpen(string hash, int patient);

    void OnMDStart(string hash);

    void OnSessionEnd(string hash);

    void ProcessRun(RunProcessResponse response);

    void OnSoundNotification(string hash, SoundNotification notification);
}
