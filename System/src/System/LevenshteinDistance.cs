namespace System
{
    /// <summary>
    /// This class implements the Levenshtein(*) algorithm for measuring "edit difference" between two strings.
    /// </summary>
    /// <remarks>
    /// (*) http://en.wikipedia.org/wiki/Levenshtein_distance, also named "edit distance".
    /// </remarks>
    public static class LevenshteinDistance
    {
        /// <summary>
        /// Calculate the Levenshtein edit-distance between two strings.
        /// </summary>
        /// <param name="source1">The source string, the lenght of wich is expected to be shorter or equal than <paramref name="source2"/>.</param>
        /// <param name="source2">The source string, the lenght of wich is expected to be greater or equal than <paramref name="source1"/>.</param>
        /// <param name="source1Length">The length of the first string.</param>
        /// <param name="source2Length">The length of the second string.</param>
        /// <param name="limit">Max distance limit (only used for optimization) - Using 10-20 for first 2,048 records compared.</param>
        /// <returns>The Levenshtein edit-distance between two strings.</returns>
        public static int Calculate(string source1, string source2, int source1Length, int source2Length, int limit)
        {
            // Lengths must not exceed the actual string lengths, or the indexing below throws.
            // Empty inputs return the other length without applying limit.
            var matrix = new int[source1Length + 1, source2Length + 1];

            // First calculation, if one entry is empty return full length.
            if (source1Length == 0)
                return source2Length;
            if (source2Length == 0)
                return source1Length;

            // Initialization of matrix with row size source1Length and columns size source2Length.
            for (int i = 0; i <= source1Length; matrix[i, 0] = i++) { }
            for (int j = 0; j <= source2Length; matrix[0, j] = j++) { }

            // Calculate rows and collumns distances - only up to limit must be calculated.
            for (int i = 1; i <= source1Length; i++)
            {
                // Smallest cell in this row. No later row can have a smaller cell, so once this
                // reaches limit the final distance is at least limit and limit is returned.
                // Example: limit 3 with a row minimum of 3 returns 3. A limit of 0 or below
                // returns after the first row.
                int best = int.MaxValue;

                for (int j = 1; j <= source2Length; j++)
                {
                    var cost = source2[j - 1] == source1[i - 1] ? 0 : 1;

                    // Deletion from source1.
                    var m1 = matrix[i - 1, j] + 1;
                    // Insertion into source1.
                    var m2 = matrix[i, j - 1] + 1;

                    var m3 = m1 < m2 ? m1 : m2;

                    // Substitution, free when the characters match.
                    var m4 = matrix[i - 1, j - 1] + cost;

                    var m5 = m3 < m4 ? m3 : m4;

                    // return insertion, deletion or substitution
                    matrix[i, j] = m5;

                    if (m5 < best) best = m5;
                }

                // Return max-limit if limit is reached.
                if (best >= limit)
                    return limit;
            }

            // return result
            return matrix[source1Length, source2Length];
        }
    }
}
