/*
 * Defines Procedure as a data-only record of 28 public fields and no behavior, mixing integers,
 * booleans, dates and nullable strings.
 */
using MessagePack;
using MessagePack.Formatters;
using MessagePack.Resolvers;
using System.Resources;

namespace SOLVEVAN.RPC.Proxy;

public class Procedure {

    public int Id;
    public int ACLVersion;
    public int ACLLastUser;
    public DateTime ACLLastDate;
    public string? AlternativesPanel;
    public int AnfordernderArzt;
    public string? Begründung;
    public bool Eilig;
    public int ErstelltVon;
    public DateTime Erstellungsdatum;
    public int Fall;
    public string? Fehlertext;
    /// <summary>
    /// Kostenstelle is a string here, unlike the int field of the same name in OrderPlacer, so
    /// values cannot pass between the two without conversion.
    /// </summary>
    public string? Kostenstelle;
    public int Labor;
    public string? OriginalFallNr;
    public string? Originalmaterial;
    public string? Placer;
    public string? PlacerOrderNo;
    public string? PlacerPhone;
    public string? ProcedureNr;
    public string? PrototypeId;
    public int QuellPraeparat;
    public string? SourceGUID;
    public string? SourceProgram;
    public string? Tumor;
    public int Tumorzellgehalt;
    public bool WurdeAutomatischGedruckt;
    public string? ZweitesReferenzmaterial;
}
