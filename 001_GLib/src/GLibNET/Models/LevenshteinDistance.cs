/*
 * Computes the edit distance by dynamic programming, keeping only two rows of t.Length + 1 cells,
 * so memory grows with the second string alone.
 */
using System;

namespace GLibNET.Models
{
    /// <summary>
    /// Edit distance between two strings: the fewest single-character inserts, deletes and
    /// substitutions that turn one into the other.
    /// </summary>
    public static class LevenshteinDistance
    {
        public static int Compute(string s, string t)
        {
            s = s ?? String.Empty;
            t = t ?? String.Empty;
            var Previous = new int[t.Length + 1];
            var Current = new int[t.Length + 1];
            for (int j = 0; j <= t.Length; j++)
                Previous[j] = j;
            for (int i = 1; i <= s.Length; i++)
            {
                Current[0] = i;
                for (int j = 1; j <= t.Length; j++)
                {
                    int Cost = s[i - 1] == t[j - 1] ? 0 : 1;
                    // Cheapest of an insert (left cell), a delete (cell above) or a keep or
                    // substitute (diagonal). For example, "cat" to "cut" costs 1, through the
                    // diagonal at 'u'.
                    Current[j] = Math.Min(Math.Min(Current[j - 1] + 1, Previous[j] + 1), Previous[j - 1] + Cost);
                }
                // The rows are swapped after each pass, so the finished row sits in Previous. When
                // s is empty, that row is still the 0..t.Length start row.
                var Swap = Previous;
                Previous = Current;
                Current = Swap;
            }
            return Previous[t.Length];
        }
    }
}
