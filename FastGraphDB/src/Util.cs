using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace FastGraphDB
{
    public static class Util
    {
        public static string Join<T>(this IEnumerable<T> items, string separator)
        {
            return string.Join(separator, items);
        }

        public static void ForEach<T>(IEnumerable<T> items, Action<T> action)
        {
            foreach (var item in items) action(item);
        }

        /// <summary>
        /// Index of a key of the sorted list for which compare gives 0, or -1; compare gives a
        /// negative number for keys below the sought range and a positive one above it.
        /// </summary>
        public static int BinarySearch<T>(IList<T> sortedKeys, Func<T, int> compare)
        {
            int lo = 0, hi = sortedKeys.Count - 1;
            while (lo <= hi)
            {
                var mid = lo + (hi - lo) / 2;
                var c = compare(sortedKeys[mid]);
                if (c == 0) return mid;
                if (c < 0) lo = mid + 1;
                else hi = mid - 1;
            }
            return -1;
        }

        public static double ParseDouble(string value)
        {
            return double.Parse(value, CultureInfo.InvariantCulture);
        }

        public static string RemoveAccents(string value)
        {
            var sb = new StringBuilder();
            foreach (var ch in (value ?? "").Normalize(NormalizationForm.FormD))
                if (CharUnicodeInfo.GetUnicodeCategory(ch) != UnicodeCategory.NonSpacingMark) sb.Append(ch);
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }

        /// <summary>
        /// Removes the first of the prefixes that the string starts with.
        /// </summary>
        public static string TrimStart(string value, string[] prefixes)
        {
            foreach (var prefix in prefixes)
                if (value.StartsWith(prefix, StringComparison.Ordinal)) return value.Substring(prefix.Length);
            return value;
        }

        public static BinaryWriter GetBinaryWriter(string dir, string fileName)
        {
            return new BinaryWriter(new FileStream(Path.Combine(dir, fileName), FileMode.Create, FileAccess.Write));
        }

        /// <summary>
        /// The whole file as 4-byte integers.
        /// </summary>
        public static int[] BinReadInt(string path)
        {
            var bytes = File.ReadAllBytes(path);
            var result = new int[bytes.Length / 4];
            Buffer.BlockCopy(bytes, 0, result, 0, result.Length * 4);
            return result;
        }

        /// <summary>
        /// Tab-separated rows, each cell split at ',' into its values; an empty cell is null.
        /// </summary>
        public static string[][][] TsvReadStringArray(string path)
        {
            return File.ReadAllLines(path).Where(l => l.Length > 0)
                .Select(l => l.Split('\t').Select(c => c.Length == 0 ? null : c.Split(',')).ToArray()).ToArray();
        }
    }
}
