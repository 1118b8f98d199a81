/*
 * Holds one patient's details together with an array of PatientFallInfoForMD entries, as an
 * immutable record that compares by value.
 */
using System;

namespace SOLVEVAN.RPC;

/// <summary>
/// Every parameter is optional: an omitted date becomes DateTime.MinValue, and omitted references,
/// including Faelle, stay null. Equality compares Faelle by array reference, not by its contents.
/// </summary>
public record PatientInfoForMD(int Patient = 0,
                               string ClinicID = null,
                               string Kurzname = null,
                               string Vorname = null,
                               string Nachname = null,
                               DateTime Geburtsdatum = default,
                               DateTime Sterbedatum = default,
                               string Geschlecht = null,
                               string Blutgruppe = null,
                               string Cave = null,
                               PatientFallInfoForMD[] Faelle = null);
