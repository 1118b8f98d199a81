/*
 * Record of eleven values: Id, ClinicID, name parts, two dates and Geschlecht. Unlike the other
 * records here, none of them has a default, so every constructor call must supply all eleven.
 */
using System;

namespace SOLVEVAN.RPC;

public record PatientResponse(int Id,
                              string ClinicID,
                              string Prefix,
                              string Vorname,
                              string Mittelname,
                              string Nachname,
                              string Suffix,
                              string Geburtsname,
                              DateTime Geburtsdatum,
                              DateTime Sterbedatum,
                              string Geschlecht);
