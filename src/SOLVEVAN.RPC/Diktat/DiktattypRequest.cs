/*
 * Defines a MessagePack request record holding an optional Id and Value.
 */
using MessagePack;

namespace SOLVEVAN.RPC;

[MessagePackObject]
public record DiktattypRequest(
	[property: Key("Id")]          int    Id    = 0,
	[property: Key("Value")]       string Value = default
);
