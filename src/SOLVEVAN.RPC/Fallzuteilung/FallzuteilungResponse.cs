namespace SOLVEVAN.RPC;


using System;

/// <summary>
/// A response object for "Fallzuteilung".
/// </summary>
public record FallzuteilungResponse
{
    /// <summary>
    /// Initializes a new instance of the <see cref="FallzuteilungResponse"/> object.
    /// </summary>
    /// <param name="Fall">
    /// The number of the fall.
    /// </param>
    /// <param name="FallNr">
    /// The human readable number of the fall.
    /// </param>
    /// <param name="AufnahmeNr">
    /// The number of the aufnahme.
    /// </param>
    /// <param name="Eingangsdatum">
    /// The eingangsdatum.
    /// </param>
    /// <param name="Prioritaet">
    /// The prioritaet.
    /// </param>
    /// <param name="Status">
    /// The status.
    /// </param>
    /// <param name="Bemerkung">
    /// A remark.
    /// </param>
    /// <param name="Patient">
    /// The number of the patient that is associated with this fall.
    /// </param>
    /// <param name="ClinicID">
    /// The id of the patient.
    /// </param>
    /// <param name="PatientKurzname">
    /// The shortname of the patient.
    /// </param>
    /// <param name="BefundungUser">
    /// The id of the befunding user.
    /// </param>
    /// <param name="BefundungUserName">
    /// The shortname of the befunding user.
    /// </param>
    /// <param name="BefundDate">
    /// The befundingdatum.
    /// </param>
    /// <param name="OrderPlacer">
    /// The number of the ordering doctor.
    /// </param>
    /// <param name="Zuschnitttyp">
    /// The manner the preparation of the tissue probes will take place.
    /// </param>
    public FallzuteilungResponse(
        int Fall = 0,
        string FallNr = null,
        string AufnahmeNr = null,
        DateTime Eingangsdatum = default,
        string Prioritaet = null,
        string Status = null,
        string Bemerkung = null,
        int Patient = 0,
        string ClinicID = null,
        string PatientKurzname = null,
        int BefundungUser = 0,
        string BefundungUserName = null,
        DateTime BefundDate = default,
        int OrderPlacer = 0,
        string Zuschnitttyp = null
    )
    {
        // Every parameter has a default. For example, new FallzuteilungResponse(Fall: 5) leaves
        // the strings null, the other ints 0 and both dates at default(DateTime).
        this.Fall = Fall;
        this.FallNr = FallNr;
        this.AufnahmeNr = AufnahmeNr;
        this.Eingangsdatum = Eingangsdatum;
        this.Prioritaet = Prioritaet;
        this.Status = Status;
        this.Bemerkung = Bemerkung;
        this.Patient = Patient;
        this.ClinicID = ClinicID;
        this.PatientKurzname = PatientKurzname;
        this.BefundungUser = BefundungUser;
        this.BefundungUserName = BefundungUserName;
        this.BefundDate = BefundDate;
        this.OrderPlacer = OrderPlacer;
        this.Zuschnitttyp = Zuschnitttyp;
    }

    /// <summary>
    /// Fall is the numeric key and FallNr the readable number, matching FallResponse.
    /// </summary>
    public int Fall { get; init; }

    public string FallNr { get; init; }

    public string AufnahmeNr { get; init; }

    public DateTime Eingangsdatum { get; init; }

    /// <summary>
    /// Prioritaet is a string here but an int in FallzuteilungRequest, so the two cannot be
    /// compared without a conversion.
    /// </summary>
    public string Prioritaet { get; init; }

    public string Status { get; init; }

    public string Bemerkung { get; init; }

    public int Patient { get; init; }

    public string ClinicID { get; init; }

    public string PatientKurzname { get; init; }

    public int BefundungUser { get; init; }

    public string BefundungUserName { get; init; }

    /// <summary>
    /// BefundDate is default(DateTime) and BefundungUser is 0 whenever the constructor gets no
    /// value for them.
    /// </summary>
    public DateTime BefundDate { get; init; }

    public int OrderPlacer { get; init; }

    public string Zuschnitttyp { get; init; }

    /// <summary>
    /// The outputs follow the constructor's parameter order exactly. Many neighbours share a type:
    /// FallNr, AufnahmeNr, Prioritaet, Status and Bemerkung are all strings. Reordering either list
    /// would swap values at positional call sites without any compile error.
    /// </summary>
    public void Deconstruct(
        out int Fall,
        out string FallNr,
        out string AufnahmeNr,
        out DateTime Eingangsdatum,
        out string Prioritaet,
        out string Status,
        out string Bemerkung,
        out int Patient,
        out string ClinicID,
        out string PatientKurzname,
        out int BefundungUser,
        out string BefundungUserName,
        out DateTime BefundDate,
        out int OrderPlacer,
        out string Zuschnitttyp)
    {
        Fall = this.Fall;
        FallNr = this.FallNr;
        AufnahmeNr = this.AufnahmeNr;
        Eingangsdatum = this.Eingangsdatum;
        Prioritaet = this.Prioritaet;
        Status = this.Status;
        Bemerkung = this.Bemerkung;
        Patient = this.Patient;
        ClinicID = this.ClinicID;
        PatientKurzname = this.PatientKurzname;
        BefundungUser = this.BefundungUser;
        BefundungUserName = this.BefundungUserName;
        BefundDate = this.BefundDate;
        OrderPlacer = this.OrderPlacer;
        Zuschnitttyp = this.Zuschnitttyp;
    }
}
