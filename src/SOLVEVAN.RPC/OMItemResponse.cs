/*
 * Response record of optional fields, serialized by MessagePack as a map keyed by property names.
 */
using System;
using MessagePack;

namespace SOLVEVAN.RPC;

/// <summary>
/// Omitted DateTime parameters default to new DateTime(), which equals DateTime.MinValue;
/// ACLLastUser defaults to 0 and every string to null.
/// </summary>
[MessagePackObject(keyAsPropertyName: true)]
public record OMItemResponse(
  string Auftragsnummer = null,
  string Aufnahmenummer = null,
  DateTime Auftragsdatum = new DateTime(),
  string AssignedPatientLocation = null,
  string EinsenderKuerzel = null,
  string EinsenderName = null,
  string ProzedurCode = null,
  string PatClinicID = null,
  string PatKurzName = null,
  DateTime Geburtsdatum = new DateTime(),
  string PatPrefix = null,
  string PatVorname = null,
  string PatMittelname = null,
  string PatNachname = null,
  string PatSuffix = null,
  int ACLLastUser = 0,
  string ACLLastUserName = null,
  DateTime ACLLastDate = new DateTime()
) { }
