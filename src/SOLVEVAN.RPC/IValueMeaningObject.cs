#nullable enable

namespace SOLVEVAN.RPC;

public interface IValueMeaningObject
{
    string Value { get; }
    string Meaning { get; }
    string Schema { get; }
}
