/*
 * Immutable positional record that gathers document, case, patient and several user and approval
 * fields into one value. Every parameter has a default, so callers can pass only some of them by
 * name.
 */
namespace SOLVEVAN.RPC;
using System;

/// <summary>
/// Omitted dates stay at default, which is DateTime.MinValue, not null; omitted ints are 0 and
/// omitted strings are null.
/// </summary>
public record UnterschriftenDokumentResponse(
    int Dokument = 0,
    string DokumentNr = null,
    string Titel = null,
    string Beschreibung = null,
    string Vorlage = null,
    DateTime Erstellungsdatum = default,
    string DokumentStatus = null,
    string DokumentBemerkung = null,
    int Fall = 0,
    string FallNr = null,
    DateTime FallEingangsdatum = default,
    string FallPrioritaet = null,
    string FallStatus = null,
    string FallBemerkung = null,
    bool FallIstKrebsregister = false,
    int Patient = 0,
    string ClinicID = null,
    string PatientKurzname = null,
    int FreigabeUser = 0,
    string FreigabeUserName = null,
    DateTime Freigabe1 = default,
    int OberarztUser = 0,
    string OberarztUserName = null,
    DateTime Freigabe2 = default,
    int AssistenzarztUser = 0,
    string AssistenzarztUserName = null,
    DateTime Freigabe3 = default,
    int AbschreibenUser = 0,
    string AbschreibenUserName = null
);
