using System;
using MessagePack;

namespace SOLVEVAN.RPC;

[MessagePackObject]
public record DiktatRequest(
	[property: Key(nameof(Id))] int Id = 0,
	[property: Key(nameof(Diktattyp))] int Diktattyp = 0,
	[property: Key(nameof(Status))] int Status = 0,
	[property: Key(nameof(RecordDate_Von))] DateTime RecordDate_Von = default,
	[property: Key(nameof(RecordDate_Bis))] DateTime RecordDate_Bis = default,
	[property: Key(nameof(Fall))] int Fall = 0,
	[property: Key(nameof(FallFallNr))] string FallFallNr = default,
	[property: Key(nameof(Patient))] int Patient = 0,
	[property: Key(nameof(PatientClinicID))] string PatientClinicID = default
);
