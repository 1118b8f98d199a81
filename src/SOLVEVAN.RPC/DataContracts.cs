/*
 * Positional records nest a scored similar patient over its cases (Faelle), each case holding its
 * documents and dictations.
 */
using System;

namespace SOLVEVAN.RPC;

/// <summary>
/// Every parameter has a default, so all fields are optional, and Faelle is null rather than empty
/// when omitted.
/// </summary>
public record SimilarPatientInfoForMD(float Score = 0, int Patient = 0,
    string ClinicID = null, string Kurzname = null, PatientFallInfoForMD[] Faelle = null);

/// <summary>
/// Record equality compares these arrays by reference, so copies with separate but identical
/// Dokumente arrays are unequal.
/// </summary>
public record PatientFallInfoForMD(int Fall = 0,
    string FallNr = null, string StudyUID = null, DateTime Eingangsdatum = default,
    string Prioritaet = null, string Status = null, string Bemerkung = null,
    PatientFallDokumentInfoForMD[] Dokumente = null, PatientFallDiktatInfoForMD[] Diktate = null);

/// <summary>
/// An omitted Erstellungsdatum is DateTime.MinValue.
/// </summary>
public record PatientFallDokumentInfoForMD(int Dokument = 0,
    string DokumentNr = null, string Beschreibung = null, int AutorUser = 0, string AutorUserName = null, string Status = null, DateTime Erstellungsdatum = default, string Titel = null, string Vorlage = null, string PlaintText = null, string Bemerkung = null);
