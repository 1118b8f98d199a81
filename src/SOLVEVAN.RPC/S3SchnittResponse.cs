/*
 * Flat immutable response record pairing integer keys such as Labor, Faerbung or Status with their
 * text fields, alongside Probe, Fall and Patient identifiers.
 */
using System;

namespace SOLVEVAN.RPC
{
    /// <summary>
    /// Positional record, so equality compares every field by value.
    /// </summary>
    public record S3SchnittResponse(int Schnitt, string SchnittNr, DateTime Datum, string Bemerkung, string RegisterNr, string Kassette, int Position, bool IstBiobank, int Labor, string LaborValue, string LaborMeaning, int Faerbung, string FaerbungValue, string FaerbungMeaning, int Status, string StatusName, int Charge, string ChargeNummer, string ChargeHerstellerName, int Lagerort, string LagerortInterneNummer, string LagerortBezeichnung, int Praeparat, string PraeparatNr, int Probe, string ProbeNr, int Fall, string FallNr, int Patient, string ClinicID, string PatientKurzname);
}
