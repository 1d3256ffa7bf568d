using System;

namespace GLibNET.Utils
{
    /// <summary>
    /// Edit distance: the fewest single-character insertions, deletions and substitutions that
    /// turn one string into the other.
    /// </summary>
    public static class LevenshteinDistance
    {
        public static int Compute(string s, string t)
        {
            s ??= string.Empty;
            t ??= string.Empty;
            var previous = new int[t.Length + 1];
            var current = new int[t.Length + 1];
            for (int j = 0; j <= t.Length; j++)
                previous[j] = j;
            for (int i = 1; i <= s.Length; i++)
            {
                current[0] = i;
                for (int j = 1; j <= t.Length; j++)
                {
                    int cost = s[i - 1] == t[j - 1] ? 0 : 1;
                    current[j] = Math.Min(Math.Min(current[j - 1] + 1, previous[j] + 1), previous[j - 1] + cost);
                }
                (previous, current) = (current, previous);
            }
            return previous[t.Length];
        }
    }
}
