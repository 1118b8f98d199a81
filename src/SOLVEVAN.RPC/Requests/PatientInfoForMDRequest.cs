/*
 * Holds an Id, a ClinicID and two flags. When omitted, Id is zero and both flags are true.
 */
namespace SOLVEVAN.RPC;

public record PatientInfoForMDRequest(int Id = 0,
                                      string ClinicID = null,
                                      bool IncludeSimilarPatients = true,
                                      bool ShowOnlyIdenticalPatients = true);
