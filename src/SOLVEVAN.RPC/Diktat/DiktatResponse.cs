using System;
using MessagePack;

namespace SOLVEVAN.RPC;

[MessagePackObject]
public record DiktatResponse(
	[property: Key(nameof(Diktat))]                     int           Diktat,
	[property: Key(nameof(DiktatNr))]                   int           DiktatNr,
	[property: Key(nameof(Diktattyp))]                  string        Diktattyp,
	[property: Key(nameof(Status))]                     string        Status,
	[property: Key(nameof(Dauer))]                      double        Dauer,
	[property: Key(nameof(Arbeitsplatz))]               string        Arbeitsplatz,
	[property: Key(nameof(Bemerkung))]                  string        Bemerkung,
	[property: Key(nameof(KeyID))]                      string        KeyID,
	[property: Key(nameof(SoundProjectPath))]           string        SoundProjectPath,
	[property: Key(nameof(AbschreibenUser))]            int           AbschreibenUser,
	[property: Key(nameof(AbschreibenUserName))]        string        AbschreibenUserName,
	[property: Key(nameof(RecordUser))]                 int           RecordUser,
	[property: Key(nameof(RecordUserName))]             string        RecordUserName,
	[property: Key(nameof(RecordDate))]                 DateTime      RecordDate,
	[property: Key(nameof(ChangeUser))]                 int           ChangeUser,
	[property: Key(nameof(ChangeUserName))]             string        ChangeUserName,
	[property: Key(nameof(ChangeDate))]                 DateTime      ChangeDate,
	[property: Key(nameof(WriteUser))]                  int           WriteUser,
	[property: Key(nameof(WriteUserName))]              string        WriteUserName,
	[property: Key(nameof(WriteDate))]                  DateTime      WriteDate,
	[property: Key(nameof(Fall))]                       int           Fall,
	[property: Key(nameof(FallNr))]                     string        FallNr,
	[property: Key(nameof(Patient))]                    int           Patient,
	[property: Key(nameof(ClinicID))]                   string        ClinicID,
	[property: Key(nameof(PatientKurzname))]            string        PatientKurzname
);
