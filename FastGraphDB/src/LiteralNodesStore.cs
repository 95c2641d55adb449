/*
 * Stores one column of T values per label, each column a list indexed by node number, with labels
 * matched case-insensitively and numbered in creation order. CreateIndex builds a sorted map for a
 * label, from each value or token to the nodes holding it, and registers the tokenizer. From then
 * on Set keeps that map in step by removing the old value's entries before adding the new ones.
 * Select binary-searches such a map using functions from ParseComparisonFilter and reports each
 * matching key's node list through a callback, while ParseBoolFilter and ParseComparer work on the
 * raw columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace FastGraphDB
{
    public class LiteralNodesStore<T> where T : IComparable<T>
    {
        // NodeIndex -> Value[]
        // LabelToLabelIndex.Keys -> List<Node[LabelIndex] -> T>
        public int MaxNodeIndex;
        /// <summary>
        /// Sorting by label index makes Labels[i] the label whose column is Values[i]; the array is
        /// rebuilt on each access.
        /// </summary>
        public string[] Labels => LabelToLabelIndex.OrderBy(o => o.Value).Select(o => o.Key).ToArray();
        /// <summary>
        /// A key here marks that the label has an index, even when the stored tokenizer is null,
        /// which means whole values are the keys.
        /// </summary>
        Dictionary<int, Tokenizer> Tokenizers = new Dictionary<int, Tokenizer>();

        // LabelIndex -> SortedList[T, Results]
        public Dictionary<int, SortedList<T, List<int>>> Indexes = new Dictionary<int, SortedList<T, List<int>>>();

        // LabelIndex -> Node -> Value
        public List<List<T>> Values = new List<List<T>>();
        
        // Label -> LabelIndex
        public Dictionary<string, int> LabelToLabelIndex = new Dictionary<string, int>();
        
        /// <summary>
        /// Throws KeyNotFoundException unless CreateIndex was called for the label.
        /// </summary>
        public T[] Tokenize(string label, T value) { return Tokenizers[GetLabelIndex(label)](value); }

        public bool ContainsList(string label) { return LabelToLabelIndex.ContainsKey(label.ToLower()); }
        public List<T> GetList(string label) { return Values[GetLabelIndex(label)]; }
        public List<T> CreateList(string label) { return Values[GetOrCreateLabelIndex(label)]; }

        /// <summary>
        /// To iterate through a (typically sorted) index, call Values[x] for values and Labels[x] for nodes
        /// </summary>
        /// <param name="label"></param>
        /// <returns></returns>
        public SortedList<T, List<int>> GetIndex(string label) { return Indexes[GetLabelIndex(label)]; }

        /// <summary>
        /// Lowercasing makes labels match regardless of case; unknown labels raise an exception
        /// rather than being created.
        /// </summary>
        public int GetLabelIndex(string label)
        {
            label = label.ToLower();
            int idx;
            if (!LabelToLabelIndex.TryGetValue(label, out idx)) throw new Exception("Undefined label " + label);
            return idx;
        }

        /// <summary>
        /// Linear scan; Single throws if no label has this index.
        /// </summary>
        public string GetLabel(int index) { return LabelToLabelIndex.Single(o => o.Value == index).Key; }

        public int GetOrCreateLabelIndex(string label)
        {
            label = label.ToLower();
            int idx = 0;
            if (!LabelToLabelIndex.TryGetValue(label, out idx))
            {
                // Indexes are dense (0, 1, 2...), matching the position the new column takes in
                // Values.
                idx = LabelToLabelIndex.Count;
                LabelToLabelIndex.Add(label, idx);
                // Prefilled with defaults so Get and Set on any existing node stay in range; e.g.
                // MaxNodeIndex 3 gives a column of 4 default entries.
                Values.Add(new List<T>(new T[MaxNodeIndex + 1]));
            }
            return idx;
        }

        /// <summary>
        /// Copies every label of another store; each indexMap key is the node index here, and its
        /// value is the source node index read from.
        /// </summary>
        public void Set(LiteralNodesStore<T> store, Dictionary<int, int> indexMap)
        {
            foreach (var label in store.Labels)
                foreach (var nodeIndex in indexMap)
                    Set(nodeIndex.Key, label, store.Get(nodeIndex.Value, label));
        }

        public void Set(int nodeIndex, string label, T value)
        {
            // Raising MaxNodeIndex first means a column created by the next call already covers
            // nodeIndex, so for a new label the overwrite branch runs.
            if (nodeIndex > MaxNodeIndex) MaxNodeIndex = nodeIndex;
            var labelIndex = GetOrCreateLabelIndex(label);
            var valueCollection = Values[labelIndex];
            // Three cases: append at the end, overwrite an existing slot after unindexing its old
            // value, or pad with defaults up to the node. E.g. Count 2 and nodeIndex 5 appends
            // {default, default, default, value}, putting value at index 5.
            if (valueCollection.Count == nodeIndex) valueCollection.Add(value);
            else if (valueCollection.Count > nodeIndex)
            {
                RemoveFromIndex(labelIndex, nodeIndex, valueCollection[nodeIndex]);
                valueCollection[nodeIndex] = value;
            }
            else
            {
                var insertArray = new T[nodeIndex - valueCollection.Count + 1];
                insertArray[insertArray.Length - 1] = value;
                valueCollection.AddRange(insertArray);
            }

            Tokenizer tokenizer = null;
            // Only indexed labels are updated; with a null tokenizer the whole value is the single
            // key.
            if (Tokenizers.TryGetValue(labelIndex, out tokenizer))
            {
                List<int> indexes = null;
                var index = Indexes[labelIndex];
                var tokens = tokenizer != null ? tokenizer(value) : new[] { value };
                for (var i = 0; i < tokens.Length; i++)
                {
                    var token = tokens[i];
                    if (!index.TryGetValue(token, out indexes))
                    {
                        indexes = new List<int>();
                        index.Add(token, indexes);
                    }

                    indexes.Add(nodeIndex);
                }
            }
        }

        /// <summary>
        /// Undoes what Set added for oldValue: drops nodeIndex from each token's node list and
        /// deletes keys left empty, so Select never reports an empty list. A null old value, such
        /// as an unset slot, has nothing to remove.
        /// </summary>
        private void RemoveFromIndex(int labelIndex, int nodeIndex, T oldValue)
        {
            Tokenizer tokenizer;
            if (oldValue == null || !Tokenizers.TryGetValue(labelIndex, out tokenizer)) return;
            var index = Indexes[labelIndex];
            var tokens = tokenizer != null ? tokenizer(oldValue) : new[] { oldValue };
            foreach (var token in tokens)
            {
                List<int> indexes;
                if (token == null || !index.TryGetValue(token, out indexes)) continue;
                indexes.RemoveAll(n => n == nodeIndex);
                if (indexes.Count == 0) index.Remove(token);
            }
        }

        public T Get(int nodeIndex, string label) { return Values[GetLabelIndex(label)][nodeIndex]; }
        public T Get(int nodeIndex, int labelIndex) { return Values[labelIndex][nodeIndex]; }

        /// <summary>
        /// Returns a predicate over node indexes comparing that node's value with x; an empty
        /// operator means equality. Only "==" first checks that the node lies inside the column and
        /// holds a non-null value, returning false otherwise.
        /// </summary>
        public virtual Func<int, bool> ParseBoolFilter(int labelIndex, string @operator, T x)
        {
            if (String.IsNullOrEmpty(@operator)) return index => Get(index, labelIndex).CompareTo(x) == 0;
            switch (@operator)
            {
                case ">": return index => Get(index, labelIndex).CompareTo(x) > 0;
                case ">=": return index => Get(index, labelIndex).CompareTo(x) >= 0;
                case "<": return index => Get(index, labelIndex).CompareTo(x) < 0;
                case "<=": return index => Get(index, labelIndex).CompareTo(x) <= 0;
                case "=": return index => Get(index, labelIndex).CompareTo(x) == 0;
                case "==": return index =>
                {
                    if (MaxNodeIndex < index || Values[labelIndex].Count <= index) return false;
                    var val = Get(index, labelIndex);
                    if (val == null) return false;
                    return val.CompareTo(x) == 0;
                };
                case "!=": return index => Get(index, labelIndex).CompareTo(x) != 0;
            }

            throw new Exception("Unsupported operator: '" + @operator + "'");
        }

        public delegate void RangeFoundCallbackPartial(List<int> results, int indexOfMatchedTerm);

        /// <summary>
        /// Returns a search function for Select: 0 when a key satisfies the operator, negative when
        /// the key lies below the matching range, positive when above. E.g. for "&gt;" with x = 5,
        /// key 7 gives 0, key 5 gives 0 - 1 = -1, and key 3 gives below -1.
        /// </summary>
        public virtual Func<T, int> ParseComparisonFilter(int labelIndex, string @operator, T x)
        {
            Console.WriteLine("ParseComparisonFilter: " + @operator);

            if (String.IsNullOrEmpty(@operator)) return val => val.CompareTo(x);
            switch (@operator)
            {
                case "==":
                case "=": return val => val.CompareTo(x);
                case ">": return val => { var val2 = val.CompareTo(x); return (val2 > 0) ? 0 : val2 - 1; };
                case ">=": return val => { var val2 = val.CompareTo(x); return (val2 > 0) ? 0 : val2; };
                case "<": return val => { var val2 = val.CompareTo(x); return (val2 < 0) ? 0 : val2 + 1; };
                case "<=": return val => { var val2 = val.CompareTo(x); return (val2 < 0) ? 0 : val2; };
            }

            throw new Exception("Unsupported operator: '" + @operator + "'");
        }

        /// <summary>
        /// Indexes every label with the same tokenizer; CreateIndex throws for a label already
        /// indexed, since Indexes.Add rejects a duplicate key.
        /// </summary>
        public void CreateIndexes(Tokenizer tokenizer = null)
        {
            Util.ForEach(Labels, l => CreateIndex(l, tokenizer));
        }

        /// <summary>
        /// Comparison for sorting node indexes by the label's values; descending swaps the operands
        /// rather than negating the result.
        /// </summary>
        public Comparison<int> ParseComparer(int labelIndex, bool descending)
        {
            if (descending) return (i, j) => Get(j, labelIndex).CompareTo(Get(i, labelIndex));
            else return (i, j) => Get(i, labelIndex).CompareTo(Get(j, labelIndex));
        }
        public delegate T[] Tokenizer(T value);

        public LiteralNodesStore(int capacity = 0)
        {
            // Capacity 0 and 1 both give MaxNodeIndex 0, so every new column has at least one
            // slot.
            MaxNodeIndex = Math.Max(0, capacity - 1);
        }

        // This supports Queries that use indexes that don't intend to distinguish between multiple different values (such as for full text search)
        public void CreateIndex(string label, Tokenizer tokenizer = null)
        {
            var labelIndex = GetOrCreateLabelIndex(label);
            var values = Values[labelIndex];
            // Pairs each non-null value with its node index, so unset slots are not indexed.
            var present = values.Select((o, i) => new { Key = o, Value = i }).Where(o => o.Key != null);
            // With a tokenizer, each token becomes its own key pointing to the node.
            var nonDistinct = (tokenizer == null ? present : present.SelectMany(o => tokenizer(o.Key).Select(tok => new { Key = tok, Value = o.Value })));
            // Distinct keeps a node once per key even when its value yields the same token twice.
            var grouping = from p in nonDistinct
                           group p by p.Key into g
                           select new { Key = g.Key, Values = g.Select(o => o.Value).Distinct().ToList() };
            var dictionary = grouping.ToDictionary(o => o.Key, o => o.Values);
            // Invariant culture here and in Select gives string keys the same ordering from the
            // default comparer, which follows the current culture, both when the index is built
            // and when it is searched.
            Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;

            // It's unclear as to whether sorting is really necessary
            var index = new SortedList<T, List<int>>(dictionary);
            Indexes.Add(labelIndex, index);
            // Registering the tokenizer is what makes Set and RemoveFromIndex maintain this index
            // afterwards.
            Tokenizers.Add(labelIndex, tokenizer);
        }

        // Selects ranges of nodes according to a binary search
        // compare and compare2 return 0 when they match the criteria, -1 when the value is less, and 1 when the value is greater
        public void Select(string label, Func<T, int> compare, RangeFoundCallbackPartial rangeFoundCallback, Func<T, int> compare2 = null, T value2 = default(T))
        {
            int labelIndex = GetLabelIndex(label);
            Select(labelIndex, compare, rangeFoundCallback, compare2, value2);
        }

        // Gets a range of values using a callback to notify the caller for each matching term
        public void Select(int labelIndex, Func<T, int> compare, RangeFoundCallbackPartial rangeFoundCallback, Func<T, int> compare2 = null, T value2 = default(T))
        {
            Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            // Labels[labelIndex] is valid because label indexes are dense and Labels is ordered by
            // index.
            if (!Indexes.ContainsKey(labelIndex)) throw new Exception("Index on '" + Labels[labelIndex] + "' must be created in order to call Select.");

            var sortedList = Indexes[labelIndex];
            var b = new List<int>();

            // With an upper bound, T1 is a key within both bounds (found under compare, then
            // compare2), so that the walks below start inside the range.
            var T1 = Util.BinarySearch(sortedList.Keys, compare2 == null ? compare : k => compare(k) != 0 ? compare(k) : compare2(k)); // O(log N) - if T1 >= 0, then found
            // Without an upper bound, T2 is the list end, so the final loop walks right under
            // compare; with one, T2 equals T1 and the right-hand walk uses compare2.
            var T2 = compare2 == null ? sortedList.Count : T1;
            // -1 means no key satisfies the search function.
            if (T1 == -1 || T1 > T2) return;
            // For equal values, if T1 is adjacent, scan it so that T1 is encompasses equal values
            rangeFoundCallback.Invoke(sortedList.Values[T1], T1);
            // Keys left of T1 are smaller and already meet any upper bound, so only compare is
            // checked going left. E.g. with keys 1,3,5,7,9, bounds >=3 and <=7, and T1 at 5, this
            // walk reports 3 and stops at 1.
            for (var i = T1 - 1; i >= 0 && compare.Invoke(sortedList.Keys[i]) == 0; i--) rangeFoundCallback.Invoke(sortedList.Values[i], i);

            // If T2 > T1, T2 found equal values
            if (compare2 != null)
            {
                if (T2 > T1) rangeFoundCallback.Invoke(sortedList.Values[T2], T2);
                // Keys right of T2 already meet the lower bound, so only compare2 is checked; in
                // the example this walk reports 7 and stops at 9.
                for (var i = T2 + 1; i < sortedList.Count && compare2.Invoke(sortedList.Keys[i]) == 0; i++) rangeFoundCallback.Invoke(sortedList.Values[i], i);
            }

            // Callbacks arrive as T1, then descending keys, then ascending keys, not in sorted
            // order.
            for (var i = T1 + 1; i < T2 && compare.Invoke(sortedList.Keys[i]) == 0; i++)
                rangeFoundCallback.Invoke(sortedList.Values[i], i);
        }
    }
}
