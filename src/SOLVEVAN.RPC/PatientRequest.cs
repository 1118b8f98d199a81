/*
 * Patient request record serialized by MessagePack with property-name keys; an omitted
 * Geburtsdatum becomes DateTime.MinValue.
 */
using MessagePack;
using System;

namespace SOLVEVAN.RPC;

[MessagePackObject(keyAsPropertyName: true)]
public record PatientRequest(
  string GoogleSuche = null,
  string ClinicID = null,
  string Vorname = null,
  string Nachname = null,
  DateTime Geburtsdatum = new DateTime()
)
{
}
