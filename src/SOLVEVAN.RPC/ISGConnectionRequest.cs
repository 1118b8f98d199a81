/*
 * Request record with three optional strings, each null by default, keyed by property name.
 */
using MessagePack;

namespace SOLVEVAN.RPC
{
    [MessagePackObject(true)]
    public record ISGConnectionRequest(string GoogleSuche = null, string Name = null, string Value = null)
    {
        /// <summary>
        /// Equivalent to calling the constructor with all three values.
        /// </summary>
        public static ISGConnectionRequest FromGoogleSuche(string googleSuche, string name, string value) =>
         new(googleSuche, name, value);

    }
}
