using MessagePack;

namespace SOLVEVAN.RPC;

[MessagePackObject]
public record DiktattypRequest(
	[property: Key(nameof(Id))]    int    Id    = 0,
	[property: Key(nameof(Value))] string Value = default
);
