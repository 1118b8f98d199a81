namespace SOLVEVAN.RPC;


/// <summary>
/// A fall object.
/// </summary>
public record FallResponse
{
    /// <summary>
    /// All parameters are optional, so new FallResponse() gives Fall 0, FallNr null and Patient 0.
    /// Omitted fields read as these values.
    /// </summary>
    public FallResponse(int Fall = 0, string FallNr = null, int Patient = 0)
    {
        this.Fall = Fall;
        this.FallNr = FallNr;
        this.Patient = Patient;
    }

    /// <summary>
    /// The number of the fall.
    /// </summary>
    public int Fall { get; init; }

    /// <summary>
    /// The human readable number of the fall.
    /// </summary>
    public string FallNr { get; init; }

    /// <summary>
    /// The number of the patient that is associated with this fall.
    /// </summary>
    public int Patient { get; init; }

    /// <summary>
    /// The order matches the constructor, so var (fall, nr, patient) = response unpacks
    /// positionally.
    /// </summary>
    public void Deconstruct(out int Fall, out string FallNr, out int Patient)
    {
        Fall = this.Fall;
        FallNr = this.FallNr;
        Patient = this.Patient;
    }
}
