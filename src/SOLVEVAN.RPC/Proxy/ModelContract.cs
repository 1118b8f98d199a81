namespace SOLVEVAN.RPC.Proxy;

/// <summary>
/// Const values are baked into calling assemblies; rebuild them after changes.
/// </summary>
public static class ModelContract
{
    /// <summary>
    /// Hash of the model XML.
    /// </summary>
    public const string ModelXmlHash = "90f19a06ea3a373fbe5666d9ccee4187";
}
