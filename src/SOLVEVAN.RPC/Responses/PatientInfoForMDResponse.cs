/*
 * Pairs one PatientInfoForMD with an array of SimilarPatientInfoForMD, and both default to null.
 */
namespace SOLVEVAN.RPC;

public record PatientInfoForMDResponse(PatientInfoForMD Patient = null,
                                       SimilarPatientInfoForMD[] SimilarPatients = null);
