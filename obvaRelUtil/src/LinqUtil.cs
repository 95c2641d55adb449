/*
 * Extension helpers over sequences for joining to text, converting to lists and dictionaries,
 * keyed lookups, duplicate checks and minimum search. Most make one pass over the input each call.
 * GetUniqueValue instead builds a key index on its first call and keeps it in a static weak table
 * keyed by the sequence instance itself. Later calls with the same instance reuse that index until
 * ClearCache drops it, so items added afterwards stay unseen by non-null key lookups.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace obvaRel.Util
{
    public static class LinqUtil
    {
        public static string Join<T>(this IEnumerable<T> items, string separator)
        {
            // The generic string.Join calls ToString on each item, and a null item adds empty
            // text.
            return string.Join(separator, items);
        }

        public static string Join(this IEnumerable items, string separator)
        {
            // Cast<object> boxes value items so the non-generic sequence can use string.Join's
            // object form.
            return string.Join(separator, items.Cast<object>());
        }

        public static BindingList<T> ToBindingList<T>(this IEnumerable<T> items)
        {
            return new BindingList<T>(items.ToList());
        }

        public static void AddRange<T>(this ICollection<T> list, IEnumerable<T> items)
        {
            // A null source counts as empty, and nothing is touched on the list.
            if (items == null) return;
            foreach (var item in items) list.Add(item);
        }

        public static bool ArrayEquals<T>(this T[] a, T[] b)
        {
            // The same reference, including both null, counts as equal; otherwise lengths and
            // elements must match under default equality.
            if (a == b) return true;
            if (a == null || b == null) return false;
            return a.SequenceEqual(b);
        }

        /// <summary>
        /// The first item whose key equals the given key, or default when none does.
        /// </summary>
        public static T GetValue<T, TKey>(this IEnumerable<T> items, TKey key, Func<T, TKey> keySelector)
        {
            if (items == null) return default(T);
            // The default comparer treats two null keys as equal; the scan stops at the first
            // match.
            var cmp = EqualityComparer<TKey>.Default;
            foreach (var item in items)
                if (cmp.Equals(keySelector(item), key)) return item;
            return default(T);
        }

        public static bool ContainsValue<T, TKey>(this IEnumerable<T> items, TKey key, Func<T, TKey> keySelector)
        {
            if (items == null) return false;
            var cmp = EqualityComparer<TKey>.Default;
            return items.Any(o => cmp.Equals(keySelector(o), key));
        }

        public static IEnumerable<T> DistinctBy<T, TKey>(this IEnumerable<T> items, Func<T, TKey> keySelector)
        {
            // Lazy: the first item of each key is yielded as the result is enumerated, and each
            // enumeration starts a fresh set.
            var seen = new HashSet<TKey>();
            foreach (var item in items)
                if (seen.Add(keySelector(item))) yield return item;
        }

        /// <summary>
        /// Keys that occur more than once.
        /// </summary>
        public static string[] GetDuplicatedKeys<T, TKey>(this IEnumerable<T> items, Func<T, TKey> keySelector)
        {
            // A key is turned into text by concatenation, so a null key becomes "".
            return items.GroupBy(keySelector).Where(g => g.Count() > 1).Select(g => "" + g.Key).ToArray();
        }

        /// <summary>
        /// Keys that occur more than once within overlapping validity ranges; a null bound is open.
        /// </summary>
        public static string[] GetDuplicatedKeys<T, TKey>(this IEnumerable<T> items, Func<T, TKey> keySelector, Func<T, DateTime?> validFrom, Func<T, DateTime?> validTo)
        {
            return items.GroupBy(keySelector).Where(g =>
            {
                // A null bound becomes MinValue or MaxValue, and bounds are inclusive. After
                // sorting by start, any overlap shows up between neighbours: if an earlier range i
                // overlaps a later j, then range i+1 starts no later than j and so overlaps i.
                // Ranges 1–10 and 10–20 count as overlapping.
                var ranges = g.Select(o => new { From = validFrom(o) ?? DateTime.MinValue, To = validTo(o) ?? DateTime.MaxValue }).OrderBy(o => o.From).ToArray();
                for (int i = 1; i < ranges.Length; i++)
                    if (ranges[i].From <= ranges[i - 1].To) return true;
                return false;
            }).Select(g => "" + g.Key).ToArray();
        }
    
        /// <summary>
        /// The item with the smallest key; the first of those when several share it.
        /// </summary>
        public static T MinBy<T, TKey>(this IEnumerable<T> items, Func<T, TKey> keySelector)
        {
            var cmp = Comparer<TKey>.Default;
            var first = true;
            T best = default(T);
            TKey bestKey = default(TKey);
            foreach (var item in items)
            {
                var key = keySelector(item);
                // The first flag stops a default bestKey from being compared; strict less-than
                // keeps the earliest of equal keys.
                if (first || cmp.Compare(key, bestKey) < 0) { best = item; bestKey = key; first = false; }
            }
            if (first) throw new InvalidOperationException("Sequence contains no elements");
            return best;
        }

        public static IEnumerable<(T Value, int Index)> WithIndex<T>(this IEnumerable<T> items)
        {
            // The index is the zero-based position in enumeration order.
            return items.Select((o, i) => (o, i));
        }

        /// <summary>
        /// Runs the action on the object and returns the object, for use inside an expression.
        /// </summary>
        public static T Self<T>(this T o, Action<T> action)
        {
            // For a value type T the action gets a copy, so its changes don't reach the returned
            // value.
            action(o);
            return o;
        }

        public static Dictionary<TKey, List<T>> ToDictionaryList<T, TKey>(this IEnumerable<T> items, Func<T, TKey> keySelector)
        {
            return ToDictionaryList(items, keySelector, o => o);
        }

        public static Dictionary<TKey, List<TValue>> ToDictionaryList<T, TKey, TValue>(this IEnumerable<T> items, Func<T, TKey> keySelector, Func<T, TValue> valueSelector)
        {
            var dict = new Dictionary<TKey, List<TValue>>();
            foreach (var item in items)
            {
                List<TValue> list;
                var key = keySelector(item);
                // A null key throws here; the list is created and stored in the same step, then
                // filled.
                if (!dict.TryGetValue(key, out list)) dict.Add(key, list = new List<TValue>());
                list.Add(valueSelector(item));
            }
            return dict;
        }

        /// <summary>
        /// Entries are held weakly and live only as long as their sequence instance.
        /// </summary>
        static readonly ConditionalWeakTable<object, object> UniqueValueIndexes = new ConditionalWeakTable<object, object>();

        /// <summary>
        /// The one item with the given key, or default when there is none; two items with the key
        /// throw. The key index is built once per sequence and kept until ClearCache.
        /// </summary>
        public static T GetUniqueValue<T, TKey>(this IEnumerable<T> items, TKey key, Func<T, TKey> keySelector)
        {
            // A null key can't go into the dictionary, so it is answered by a fresh scan, which
            // throws when two items have a null key.
            if (key == null) return items.SingleOrDefault(o => keySelector(o) == null);
            // The factory runs only when this instance has no index yet; later calls get the first
            // index whatever selector they pass.
            var index = (Dictionary<TKey, T>)UniqueValueIndexes.GetValue(items, _ =>
            {
                var d = new Dictionary<TKey, T>();
                foreach (var item in items)
                {
                    var k = keySelector(item);
                    if (k == null) continue;
                    // The throw happens before the index is stored, so each later call rebuilds
                    // and throws again.
                    if (d.ContainsKey(k)) throw new InvalidOperationException("More than one item has the key " + k);
                    d.Add(k, item);
                }
                return d;
            });
            T found;
            return index.TryGetValue(key, out found) ? found : default(T);
        }

        /// <summary>
        /// Drops the key index GetUniqueValue keeps for the sequence.
        /// </summary>
        public static void ClearCache<T>(this IEnumerable<T> items)
        {
            // Call this after the sequence's contents change so the next lookup rebuilds the
            // index.
            UniqueValueIndexes.Remove(items);
        }
    }
}
