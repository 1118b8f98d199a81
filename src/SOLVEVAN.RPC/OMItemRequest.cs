/*
 * Request record of optional string fields, serialized by MessagePack with property names as map
 * keys.
 */
using MessagePack;

namespace SOLVEVAN.RPC;

[MessagePackObject(keyAsPropertyName: true)]
public record OMItemRequest(
  string GoogleInput = null,
  string Auftragsnummer = null,
  string Aufnahmenummer = null,
  string Guid = null
)
{
}
