namespace SOLVEVAN.RPC;


/// <summary>
/// A request for a "getMandant"
/// </summary>
public record MandantRequest
{
    /// <summary>
    /// Initializes a new instance of the <see cref="MandantRequest"/> object.
    /// </summary>
    /// <param name="Id">
    /// The id for which to search.
    /// </param>
    /// <param name="Value">
    /// The value for which to search.
    /// </param>
    /// <param name="Meaning">
    /// The meaning for which to search.
    /// </param>
    /// <param name="NK">
    /// The NK for which to search.
    /// </param>
    public MandantRequest(int Id = default, string Value = null, string Meaning = null, string NK = null)
    {
        // Id defaults to 0 and the strings to null, so new MandantRequest() carries no search
        // values.
        this.Id = Id;
        this.Value = Value;
        this.Meaning = Meaning;
        this.NK = NK;
    }

    public int Id { get; init; }

    public string Value { get; init; }

    public string Meaning { get; init; }

    public string NK { get; init; }

    /// <summary>
    /// The order matches the constructor. The three strings would swap silently if either list were
    /// reordered.
    /// </summary>
    public void Deconstruct(out int Id, out string Value, out string Meaning, out string NK)
    {
        Id = this.Id;
        Value = this.Value;
        Meaning = this.Meaning;
        NK = this.NK;
    }
}
