/*
 * Holds the filter values for a "Fallzuteilung" request in init-only properties: a date range, a
 * priority, a user number and an array of mandant numbers. Every constructor argument is optional,
 * and Deconstruct returns the five values in constructor order, so tuple deconstruction mirrors
 * the constructor.
 */
namespace SOLVEVAN.RPC;


using System;

/// <summary>
/// A request object for "Fallzuteilung".
/// </summary>
public record FallzuteilungRequest
{
    public FallzuteilungRequest(
        DateTime Eingangsdatum_Von = default,
        DateTime Eingangsdatum_Bis = default,
        int Prioritaet = 0,
        int SearchBefundungUser = 0,
        int[] Mandanten = null)
    {
        this.Eingangsdatum_Von = Eingangsdatum_Von;
        this.Eingangsdatum_Bis = Eingangsdatum_Bis;
        this.Prioritaet = Prioritaet;
        this.SearchBefundungUser = SearchBefundungUser;
        this.Mandanten = Mandanten;
    }

    /// <summary>
    /// When omitted, both dates are default(DateTime), which is DateTime.MinValue.
    /// </summary>
    public DateTime Eingangsdatum_Von { get; init; }

    public DateTime Eingangsdatum_Bis { get; init; }

    public int Prioritaet { get; init; }

    public int SearchBefundungUser { get; init; }

    /// <summary>
    /// Null when omitted; the record keeps the caller's array reference, so its elements can still
    /// change.
    /// </summary>
    public int[] Mandanten { get; init; }

    public void Deconstruct(
        out DateTime Eingangsdatum_Von,
        out DateTime Eingangsdatum_Bis,
        out int Prioritaet,
        out int SearchBefundungUser,
        out int[] Mandanten)
    {
        Eingangsdatum_Von = this.Eingangsdatum_Von;
        Eingangsdatum_Bis = this.Eingangsdatum_Bis;
        Prioritaet = this.Prioritaet;
        SearchBefundungUser = this.SearchBefundungUser;
        Mandanten = this.Mandanten;
    }
}
