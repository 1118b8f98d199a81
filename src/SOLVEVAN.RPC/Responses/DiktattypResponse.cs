/*
 * Response exposing a Diktattyp id with Value, Meaning, Schema and Default under MessagePack keys
 * 0 to 4.
 */
using MessagePack;

namespace SOLVEVAN.RPC;

[MessagePackObject]
public record DiktattypResponse(
    [property: Key(0)]
    int Diktattyp, 
    [property: Key(1)]
    string Value, 
    [property: Key(2)]
    string Meaning, 
    [property: Key(3)]
    string Schema, 
    [property: Key(4)]
    bool Default) : IValueMeaningObject;
