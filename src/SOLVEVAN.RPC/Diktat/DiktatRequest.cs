/*
 * Defines a MessagePack request record whose properties are serialized under string keys identical
 * to their property names.
 */
using System;
using MessagePack;

namespace SOLVEVAN.RPC;

/// <summary>
/// Every parameter is optional: ints default to 0, both DateTime values to DateTime.MinValue and
/// the strings to null, so any subset can be passed by name.
/// </summary>
[MessagePackObject]
public record DiktatRequest(
	[property: Key("Id")] int Id = 0,
	[property: Key("Diktattyp")] int Diktattyp = 0,
	[property: Key("Status")] int Status = 0,
	[property: Key("RecordDate_Von")] DateTime RecordDate_Von = default,
	[property: Key("RecordDate_Bis")] DateTime RecordDate_Bis = default,
	[property: Key("Fall")] int Fall = 0,
	[property: Key("FallFallNr")] string FallFallNr = default,
	[property: Key("Patient")] int Patient = 0,
	[property: Key("PatientClinicID")] string PatientClinicID = default
);
