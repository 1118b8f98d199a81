/*
 * Defines a MessagePack response record with 25 positional properties, each serialized under a
 * string key equal to its name. Because the keys are explicit strings, renaming a C# parameter
 * leaves the wire format unchanged, but editing a Key string breaks exchange with peers still
 * using the old key. Several user ids travel alongside a matching name string, as with RecordUser
 * and RecordUserName.
 */
using System;
using MessagePack;

namespace SOLVEVAN.RPC;

/// <summary>
/// No parameter has a default, unlike DiktatRequest, so every value must be supplied on
/// construction. Diktattyp and Status are strings here but ints in the request. The request's
/// FallFallNr and PatientClinicID keys appear here as FallNr and ClinicID.
/// </summary>
[MessagePackObject]
public record DiktatResponse(
	[property: Key("Diktat")]                           int           Diktat,
	[property: Key("DiktatNr")]                         int           DiktatNr,
	[property: Key("Diktattyp")]                        string        Diktattyp,
	[property: Key("Status")]                           string        Status,
	[property: Key("Dauer")]                            double        Dauer,
	[property: Key("Arbeitsplatz")]                     string        Arbeitsplatz,
	[property: Key("Bemerkung")]                        string        Bemerkung,
	[property: Key("KeyID")]                            string        KeyID,
	[property: Key("SoundProjectPath")]                 string        SoundProjectPath,
	[property: Key("AbschreibenUser")]                  int           AbschreibenUser,
	[property: Key("AbschreibenUserName")]              string        AbschreibenUserName,
	[property: Key("RecordUser")]                       int           RecordUser,
	[property: Key("RecordUserName")]                   string        RecordUserName,
	[property: Key("RecordDate")]                       DateTime      RecordDate,
	[property: Key("ChangeUser")]                       int           ChangeUser,
	[property: Key("ChangeUserName")]                   string        ChangeUserName,
	[property: Key("ChangeDate")]                       DateTime      ChangeDate,
	[property: Key("WriteUser")]                        int           WriteUser,
	[property: Key("WriteUserName")]                    string        WriteUserName,
	[property: Key("WriteDate")]                        DateTime      WriteDate,
	[property: Key("Fall")]                             int           Fall,
	[property: Key("FallNr")]                           string        FallNr,
	[property: Key("Patient")]                          int           Patient,
	[property: Key("ClinicID")]                         string        ClinicID,
	[property: Key("PatientKurzname")]                  string        PatientKurzname
);
