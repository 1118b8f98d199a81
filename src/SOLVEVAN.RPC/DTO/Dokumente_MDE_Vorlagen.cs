/*
 * Defines MessagePack-serialized request and response records for text templates and for querying
 * documents by template. Every type carries MessagePackObject(true), so members travel as a map
 * keyed by property name, and renaming a property changes the wire format on both ends.
 * TextvorlageResponse nests an array of TextbausteinResponse, which is serialized along with it.
 */
using System;
using MessagePack;


namespace SOLVEVAN.RPC;

/// <summary>
/// Both parameters are optional, so new TextvorlageRequest() carries Id 0 and Value null, and those
/// defaults are sent like any other value.
/// </summary>
[MessagePackObject(true)]
public record TextvorlageRequest(int Id = 0, string Value = null);

[MessagePackObject(true)]
public record TextvorlageResponse : IValueMeaningObject
{
    /// <summary>
    /// Each parameter is copied into the init property of the same name. When a field is added,
    /// keep the constructor, the property list and Deconstruct in the same order, or positional
    /// construction and deconstruction stop lining up.
    /// </summary>
    public TextvorlageResponse(int Textvorlage, string Value, string Meaning, string Schema, string Titel, string Wordvorlage, bool IstHL7Export, bool IstADTExport, bool IstJSONExport, bool IstUnimedExport, bool IstArchivierung, bool IstValidierung, bool IstPostausgang, bool IstMail, bool IstBrief, bool IstFax, bool KompletteKopie, string KopieVorlage, bool Unsichtbar, bool MitEinsendeschein, int Zusatzkopien, TextbausteinResponse[] Textbausteine)
    {
        this.Textvorlage = Textvorlage;
        this.Value = Value;
        this.Meaning = Meaning;
        this.Schema = Schema;
        this.Titel = Titel;
        this.Wordvorlage = Wordvorlage;
        this.IstHL7Export = IstHL7Export;
        this.IstADTExport = IstADTExport;
        this.IstJSONExport = IstJSONExport;
        this.IstUnimedExport = IstUnimedExport;
        this.IstArchivierung = IstArchivierung;
        this.IstValidierung = IstValidierung;
        this.IstPostausgang = IstPostausgang;
        this.IstMail = IstMail;
        this.IstBrief = IstBrief;
        this.IstFax = IstFax;
        this.KompletteKopie = KompletteKopie;
        this.KopieVorlage = KopieVorlage;
        this.Unsichtbar = Unsichtbar;
        this.MitEinsendeschein = MitEinsendeschein;
        this.Zusatzkopien = Zusatzkopien;
        this.Textbausteine = Textbausteine;
    }

    public int Textvorlage { get; init; }
    public string Value { get; init; }
    public string Meaning { get; init; }
    public string Schema { get; init; }
    public string Titel { get; init; }
    public string Wordvorlage { get; init; }
    public bool IstHL7Export { get; init; }
    public bool IstADTExport { get; init; }
    public bool IstJSONExport { get; init; }
    public bool IstUnimedExport { get; init; }
    public bool IstArchivierung { get; init; }
    public bool IstValidierung { get; init; }
    public bool IstPostausgang { get; init; }
    public bool IstMail { get; init; }
    public bool IstBrief { get; init; }
    public bool IstFax { get; init; }
    public bool KompletteKopie { get; init; }
    public string KopieVorlage { get; init; }
    public bool Unsichtbar { get; init; }
    public bool MitEinsendeschein { get; init; }
    /// <summary>
    /// No range check is applied, so any int, including a negative one, passes through unchanged.
    /// </summary>
    public int Zusatzkopien { get; init; }
    /// <summary>
    /// The array reference is stored as given and may be null. Record equality compares it by
    /// reference, so two responses whose arrays hold equal elements but are different instances are
    /// not equal.
    /// </summary>
    public TextbausteinResponse[] Textbausteine { get; init; }

    /// <summary>
    /// Hands back all 22 values in constructor order, which makes positional deconstruction work.
    /// </summary>
    public void Deconstruct(out int Textvorlage, out string Value, out string Meaning, out string Schema, out string Titel, out string Wordvorlage, out bool IstHL7Export, out bool IstADTExport, out bool IstJSONExport, out bool IstUnimedExport, out bool IstArchivierung, out bool IstValidierung, out bool IstPostausgang, out bool IstMail, out bool IstBrief, out bool IstFax, out bool KompletteKopie, out string KopieVorlage, out bool Unsichtbar, out bool MitEinsendeschein, out int Zusatzkopien, out TextbausteinResponse[] Textbausteine)
    {
        Textvorlage = this.Textvorlage;
        Value = this.Value;
        Meaning = this.Meaning;
        Schema = this.Schema;
        Titel = this.Titel;
        Wordvorlage = this.Wordvorlage;
        IstHL7Export = this.IstHL7Export;
        IstADTExport = this.IstADTExport;
        IstJSONExport = this.IstJSONExport;
        IstUnimedExport = this.IstUnimedExport;
        IstArchivierung = this.IstArchivierung;
        IstValidierung = this.IstValidierung;
        IstPostausgang = this.IstPostausgang;
        IstMail = this.IstMail;
        IstBrief = this.IstBrief;
        IstFax = this.IstFax;
        KompletteKopie = this.KompletteKopie;
        KopieVorlage = this.KopieVorlage;
        Unsichtbar = this.Unsichtbar;
        MitEinsendeschein = this.MitEinsendeschein;
        Zusatzkopien = this.Zusatzkopien;
        Textbausteine = this.Textbausteine;
    }
}

/// <summary>
/// Anzahl is an independent int that nothing here ties to Dokumente.Length, and the Von/Bis dates
/// are not checked for order. Both arrays are compared by reference in record equality.
/// </summary>
[MessagePackObject(true)]
public record DokumentByVorlageResponse(string Vorlage, DateTime Erstellungsdatum_Von, DateTime Erstellungsdatum_Bis, int Anzahl, int[] Dokumente, int[] Textvorlagen);
