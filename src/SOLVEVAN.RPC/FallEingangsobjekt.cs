/*
 * Immutable record holding an order's numbers, dates and integer IDs, sent as a MessagePack
 * message.
 */
using MessagePack;
using System;

namespace SOLVEVAN.RPC
{
    /// <summary>
    /// Keys are the property names, so renaming a parameter changes the wire format for peers.
    /// </summary>
    [MessagePackObject(true)]
    public record FallEingangsobjekt(string AuftragNr, DateTime AuftragDatum, string AufnahmeNr, DateTime AufnahmeDatum, string SequenzNr, int PatientID, int MandantID, int LaborID, string BBAuftragNr, int PrioritaetID, int ZuschnitttypID, int BefundungUserID, string StationInfo, int StationID, int OrderPlacerID, int OrderPlacer2ID, int KBVMusterID, string IKNR, int AmbulanzartID, string TODO);
}
