namespace SOLVEVAN.RPC;


/// <summary>
/// A response object for "getMandant".
/// </summary>
public record MandantResponse : IValueMeaningObject
{
    /// <summary>
    /// Initializes a new instance of the <see cref="MandantResponse"/> object.
    /// </summary>
    /// <param name="Mandant">
    /// The id of the mandant.
    /// </param>
    /// <param name="Value">
    /// The human readable id of the mandant.
    /// </param>
    /// <param name="Meaning">
    /// The human readable name of the mandant.
    /// </param>
    /// <param name="Schema">
    /// The pathologie that is associated with this mandant.
    /// </param>
    /// <param name="NK">
    /// The nk of the mandant.
    /// </param>
    public MandantResponse(int Mandant, string Value, string Meaning, string Schema, string NK)
    {
        // Unlike the request records, no parameter has a default, so every field must be passed
        // when constructing.
        this.Mandant = Mandant;
        this.Value = Value;
        this.Meaning = Meaning;
        this.Schema = Schema;
        this.NK = NK;
    }

    public int Mandant { get; init; }

    public string Value { get; init; }

    public string Meaning { get; init; }

    public string Schema { get; init; }

    public string NK { get; init; }

    /// <summary>
    /// The order follows the constructor. Value, Meaning, Schema and NK are all strings, so
    /// reordering either list would swap them without a compile error.
    /// </summary>
    public void Deconstruct(out int Mandant, out string Value, out string Meaning, out string Schema, out string NK)
    {
        Mandant = this.Mandant;
        Value = this.Value;
        Meaning = this.Meaning;
        Schema = this.Schema;
        NK = this.NK;
    }
}
