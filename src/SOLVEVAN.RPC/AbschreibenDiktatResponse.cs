/*
 * Defines an immutable positional record that carries one flat row of data, with Diktat, Fall,
 * Patient, user and FallMandant values side by side instead of as nested objects. The System
 * import supplies DateTime for its three date fields.
 */
using System;


namespace SOLVEVAN.RPC
{
    /// <summary>
    /// Unlike the ACL records, no parameter has a default, so all 29 values must be passed. Its
    /// string parameters are declared without "?", unlike the string? ones there. Record equality
    /// compares every value, including the double Dauer and each DateTime. Int values such as
    /// RecordUser sit beside strings such as RecordUserName.
    /// </summary>
    public record AbschreibenDiktatResponse(int Diktat,
                                            string DiktatNr,
                                            string Diktattyp,
                                            double Dauer,
                                            string Status,
                                            string KeyID,
                                            int Fall,
                                            string FallNr,
                                            DateTime FallEingangsdatum,
                                            string FallPrioritaet,
                                            string FallStatus,
                                            string FallBemerkung,
                                            bool FallIstKrebsregister,
                                            int Patient,
                                            string ClinicID,
                                            string PatientKurzname,
                                            int RecordUser,
                                            string RecordUserName,
                                            DateTime RecordDate,
                                            int AbschreibenUser,
                                            string AbschreibenUserName,
                                            DateTime WriteDate,
                                            int FallOrderPlacer,
                                            string FallZuschnitttyp,
                                            int FallMandant,
                                            string FallMandantValue,
                                            string FallMandantMeaning,
                                            string FallMandantNK,
                                            string FallMandantNKAlias
                                            );
}
