/*
 * Keeps the literal property values of graph nodes in four typed stores (int, double, DateTime,
 * string) and sends each label-based read, write, filter, comparer or search to whichever store
 * holds that label. Select expands the label-operator-value terms, parses each value to the owning
 * store's type and reports matching node ranges through a RangeFoundCallback tagged with the
 * term's position. SelectTopK turns those reports into a per-node bitmask of matched terms plus a
 * length-weighted score. It then retries unmatched string terms with spelling alternatives found
 * by GetAlternatives. Finally it ranks nodes in a TopKArray, dropping any node hit by a negated
 * term.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace FastGraphDB
{
    /// <summary>
    /// Represents a set of type-specific stores (containers for data). There is 
    /// a LiteralNodeStore per data type: strings, integers etc. Stores are maintained
    /// and synchronized by this class.
    /// </summary>
    public class LiteralNodesStores
    {
        /// <summary>
        /// Each store keeps its own label-to-index map, and a label is resolved by asking the
        /// stores in turn. A label present in two stores therefore goes to whichever is checked
        /// first, and that order differs by method: ParseComparer checks DateTime before String,
        /// while GetObject checks String before DateTime.
        /// </summary>
        public LiteralNodesStore<int> IntStore;

        public LiteralNodesStore<double> DoubleStore;

        public StringStore StringStore;

        public LiteralNodesStore<DateTime> DateTimeStore;

        private int _capacity;

        /// <summary>
        /// Node slot count given to Init. SelectTopK and SelectTopKMultipleOccurences size their
        /// per-node arrays with it, so a reported node index at or above it would fall outside
        /// those arrays.
        /// </summary>
        public int Capacity
        {
            get
            {
                return this._capacity;
            }
        }

        /// <summary>
        /// Both constructors go through here, so all four stores always share one capacity.
        /// </summary>
        private void Init(int capacity)
        {
            this.IntStore = new LiteralNodesStore<int>(capacity);
            this.DoubleStore = new LiteralNodesStore<double>(capacity);
            this.StringStore = new StringStore(capacity);
            this.DateTimeStore = new LiteralNodesStore<DateTime>(capacity);
            this._capacity = capacity;
        }

        /// <summary>
        /// Duplicates the data from the parameter.
        /// </summary>
        public LiteralNodesStores(LiteralNodesStores store, Dictionary<int, int> indexMap)
        {
            // The copy's capacity is the number of entries in indexMap, not the source's capacity;
            // each typed store then copies its own data through the same map.
            Init(indexMap.Count);
            this.IntStore.Set(store.IntStore, indexMap);
            this.DoubleStore.Set(store.DoubleStore, indexMap);
            this.DateTimeStore.Set(store.DateTimeStore, indexMap);
            this.StringStore.Set(store.StringStore, indexMap);
        }

        public LiteralNodesStores(int capacity)
        {
            Init(capacity);
        }

        /// <summary>
        /// For a given double label, returns the positions of its values ordered by descending value.
        /// </summary>
        public int[] GetIndex(string label)
        {
            // Only double labels are handled; a label held by any other store throws here too.
            if (!this.DoubleStore.LabelToLabelIndex.ContainsKey(label))
            {
                throw new Exception("Unknown label: " + label);
            }
            else
            {
                var valueIndex = this.DoubleStore.LabelToLabelIndex[label];
                var valuesByLabel = this.DoubleStore.Values[valueIndex];
                var indexes = Enumerable.Range(0, valuesByLabel.Count).ToArray();
                // The comparison is reversed (b against a) to sort descending; for values [3.0,
                // 7.5, 1.2] the result is [1, 0, 2].
                Array.Sort(indexes, (a, b) => valuesByLabel[b].CompareTo(valuesByLabel[a]));
                return indexes;
            }
        }

        public int GetMaxNodeIndex()
        {
            // Nested Math.Max over the four stores' MaxNodeIndex values.
            return Math.Max(this.DoubleStore.MaxNodeIndex, Math.Max(this.DateTimeStore.MaxNodeIndex, Math.Max(this.IntStore.MaxNodeIndex, this.StringStore.MaxNodeIndex)));
        }

        public Comparison<int> ParseComparer(string label, bool descending)
        {
            // An empty label is rejected with the same message as a null one.
            if (String.IsNullOrEmpty(label)) throw new Exception("Label cannot be null.");
            var ixL = 0;
            if (this.IntStore.LabelToLabelIndex.TryGetValue(label, out ixL))
            {
                return IntStore.ParseComparer(ixL, descending);
            }
            else if (this.DoubleStore.LabelToLabelIndex.TryGetValue(label, out ixL))
            {
                return DoubleStore.ParseComparer(ixL, descending);
            }
            else if (this.DateTimeStore.LabelToLabelIndex.TryGetValue(label, out ixL))
            {
                return DateTimeStore.ParseComparer(ixL, descending);
            }
            else if (this.StringStore.LabelToLabelIndex.TryGetValue(label, out ixL))
            {
                return this.StringStore.ParseComparer(ixL, descending);
            }
            else
            {
                throw new Exception("Unknown label: " + label);
            }
        }

        public LabelOperatorValue[] ExpandOperators(LabelOperatorValue lov)
        {
            // Non-string labels are never expanded and pass through as a one-element array.
            if (this.StringStore.LabelToLabelIndex.ContainsKey(lov.Label))
            {
                // only string labels can have a string matching operator which needs to be expanded to several ranges.
                return this.StringStore.ExpandOperators(lov);
            }
            else
            {
                // simple case. there will be one output operator for this lov.
                return new LabelOperatorValue[] { lov };
            }
        }

        public int Select(LabelOperatorValue[] _lovs, RangeFoundCallback rangeFoundCallback, int startAtLov = 0)
        {
            // Positions passed to the callback, startAtLov and the returned count all refer to
            // this expanded array, not to _lovs.
            var lovs = _lovs.SelectMany(o => ExpandOperators(o)).ToArray(); 

            Func<int, int> intCallback = null;
            Func<double, int> doubleCallback = null;
            Func<DateTime, int> dateTimeCallback = null;
            Func<string, int> strCallback = null;

            LiteralNodesStore<int>.RangeFoundCallbackPartial intCallbackPartial = null;
            LiteralNodesStore<double>.RangeFoundCallbackPartial doubleCallbackPartial = null;
            LiteralNodesStore<DateTime>.RangeFoundCallbackPartial dateTimeCallbackPartial = null;
            LiteralNodesStore<string>.RangeFoundCallbackPartial strCallbackPartial = null;

            // Each partial callback is built once per type and captures the loop variable i
            // itself. It therefore reports whatever term position is current when the store calls
            // it, which holds only while the store's Select reports its ranges before the loop
            // advances.
            for (var i = startAtLov; i < lovs.Length; i++) // lov = label operator value
            {
                var label = lovs[i].Label;
                var _operator = lovs[i].Operator;
                var value = lovs[i].Value;

                var fieldStoreIndex = 0;
                if (IntStore.LabelToLabelIndex.TryGetValue(label, out fieldStoreIndex))
                {
                    // Int32.Parse and Double.Parse throw FormatException on unparsable text and
                    // follow the current culture, so a malformed value aborts the whole query.
                    intCallback = IntStore.ParseComparisonFilter(fieldStoreIndex, _operator, Int32.Parse(value));
                    if (intCallbackPartial == null) intCallbackPartial = (r, k) => rangeFoundCallback(r, i, k);
                    IntStore.Select(fieldStoreIndex, intCallback, intCallbackPartial);
                }
                else if (DoubleStore.LabelToLabelIndex.TryGetValue(label, out fieldStoreIndex))
                {
                    doubleCallback = DoubleStore.ParseComparisonFilter(fieldStoreIndex, _operator, Double.Parse(value));
                    if (doubleCallbackPartial == null) doubleCallbackPartial = (r, k) => rangeFoundCallback(r, i, k);
                    DoubleStore.Select(fieldStoreIndex, doubleCallback, doubleCallbackPartial);
                }
                else if (DateTimeStore.LabelToLabelIndex.TryGetValue(label, out fieldStoreIndex))
                {
                    dateTimeCallback = DateTimeStore.ParseComparisonFilter(fieldStoreIndex, _operator, ParseDate(value));
                    if (dateTimeCallbackPartial == null) dateTimeCallbackPartial = (r, k) => rangeFoundCallback(r, i, k);
                    DateTimeStore.Select(fieldStoreIndex, dateTimeCallback, dateTimeCallbackPartial);
                }
                else if (StringStore.LabelToLabelIndex.TryGetValue(label, out fieldStoreIndex))
                {
                    strCallback = StringStore.ParseComparisonFilter(fieldStoreIndex, _operator, value);
                    if (strCallbackPartial == null) strCallbackPartial = (r, k) => rangeFoundCallback(r, i, k);
                    StringStore.Select(fieldStoreIndex, strCallback, strCallbackPartial);
                }
                else
                {
                    // By the time this throws, the terms before it have already been reported
                    // through the callback.
                    throw new Exception("Couldn't find store for label: " + label);
                }
            }

            return lovs.Length;
        }

        #region Weighted scoring (one occurence scoring)
        /// <summary>
        /// One ranked result: the node index and its accumulated score.
        /// </summary>
        public class Match
        {
            public int Index;
            public int Score;

            public override string ToString()
            {
                return string.Format("[Match Index={0}, Score={1}]", this.Index, this.Score);
            }
        }

        /// <summary>
        /// Fallback scoring with no bitmask, so any number of terms works. Each reported range adds
        /// the term's Weight to every node in it; a node hit by terms weighing 2 and 3 scores 5.
        /// Duplicate terms are not stripped here, so they count again.
        /// </summary>
        public Match[] SelectTopKMultipleOccurences(int k, params LabelOperatorValue[] _lovs)
        {
            var lovs = _lovs.SelectMany(o => ExpandOperators(o)).ToArray(); 

            var scores = new int[this.Capacity];

            Select(lovs, (results, currentToken, indexOfMatchedTerm) =>
            {
                foreach (var ixResult in results)
                    scores[ixResult] += lovs[currentToken].Weight;
            });

            var topK = new TopKArray<int>(k);
            for (var i = 0; i < scores.Length; i++)
            {
                // Only positive totals are ranked, so nodes whose weights sum to zero or less are
                // left out.
                if (scores[i] > 0)
                    topK.Add(i, scores[i]);
            }

            var topIndexes = topK.GetKeys();
            return topIndexes.Select(i => new Match { Index = i, Score = scores[i] }).ToArray();
        }
        #endregion

        #region Spell correcting
        /// <summary>
        /// Collects string keys within lov.Limit edits of the term's value. The comparison passed
        /// to Util.BinarySearch treats any key with the same first character as equal, so the hit
        /// can land anywhere inside the run of keys sharing that letter. Two scans from the hit
        /// cover the whole run. val[0] and a[0] need non-empty strings.
        /// </summary>
        private List<string> GetAlternatives(LabelOperatorValue lov)
        {
            var sortedList = this.StringStore.GetIndex(lov.Label).Keys; // Index of Sorted list
            var val = lov.Value;
            var valLength = val.Length;
            

            var matches = new List<string>();
            var firstLetter = val[0];
            var maxDistance = lov.Limit;
            var compare = new Func<string, int>(a => a[0] == firstLetter ? 0 : a[0] - firstLetter);
            // tries to find an index to the element with matching first letter 
            var indexOfFirstLetter = Util.BinarySearch(sortedList, compare);
            if (indexOfFirstLetter > -1)
            {
                // walks good old mr. searchlist backwards
                var back = indexOfFirstLetter - 1;
                // The backward scan starts one before the hit and the forward scan starts at the
                // hit, so the hit key is checked once; both stop at the first key with a different
                // first letter.
                while (back >= 0 && sortedList[back][0] == firstLetter)
                {
                    var keyFromList = sortedList[back];
                    // Only keys at least as long as the search value are scored, so an alternative
                    // is never shorter than the term.
                    if (keyFromList.Length < val.Length)
                    {
                        back--;
                        continue;
                    }
                    // maxDistance + 1 is passed as the cap, and only distances up to maxDistance
                    // are kept.
                    var dist = LevenshteinDistance.Calculate(val, keyFromList, valLength, valLength, maxDistance + 1);
                    if (dist <= maxDistance)
                    {
                        matches.Add(keyFromList);
                    }
                    back--;
                }

                // walks good old mr. searchlist forwards
                var fwd = indexOfFirstLetter;
                while (fwd < sortedList.Count && sortedList[fwd][0] == firstLetter)
                {
                    var keyFromList = sortedList[fwd];
                    if (keyFromList.Length < val.Length)
                    {
                        fwd++;
                        continue;
                    }
                    var dist = LevenshteinDistance.Calculate(val, keyFromList, valLength, valLength, maxDistance + 1);
                    if (dist <= maxDistance)
                    {
                        matches.Add(keyFromList);
                    }
                    fwd++;
                }
            }

            return matches;
        }
        #endregion

        /// <summary>
        /// Lowercases labels in place, changing the caller's array; ToLower follows the current
        /// culture.
        /// </summary>
        private void Normalize(LabelOperatorValue[] _lovs)
        {
            for (var i = 0; i < _lovs.Length; i++)
                _lovs[i].Label = _lovs[i].Label.ToLower();
        }

        /// <summary>
        /// Executes a custom selection query against the database. Because several search terms can match the same nodes in the index
        /// there are several edge cases to consider. If a term occurs multiple times only the first
        /// occurence is kept.
        /// </summary>
        public Match[] SelectTopK(int k, params LabelOperatorValue[] _lovs)
        {
            // Normalize: the property names are immutable so we can normalize the query string once instead of a lot of times.
            // We assume the LOVs will always be used in their immutable/normalized form.
            Normalize(_lovs);

            // Blur: split any multi-valued search parameter into one parameter per value. Keep any negation or other operator because 
            // those might not be commutative with an OR operation.
            // Example: population=1M..500k|Norway~|Sweden~ -> (population=1M..500k & Norway~|Sweden~) -> (population=(1M..500k|Sweden~) | population=(Norway~|Sweden~))
            // I.e. search for 1M..500k and 'Norway~' or search for 1M..50k and 'Sweden~'
            var lovs = _lovs.SelectMany(o => ExpandOperators(o))
                .GroupBy(o => new Tuple<string, string, string>(o.Label, o.Operator, o.Value)) // strip duplicates
                .Select(g => g.First()).ToArray();

            // The dictionary indexer throws KeyNotFoundException for a label missing from the
            // string store, so every term reaching this point must carry a string label. This
            // lookup also runs before the 32-term check.
            var indexes = lovs.Select(lov => this.StringStore.Indexes[this.StringStore.LabelToLabelIndex[lov.Label]]).ToArray();

            var lovMatchesNr = new int[lovs.Length];
            // An int bitmask holds one bit per term, so more than 32 distinct expanded terms
            // switch to additive scoring. The fallback gets the normalized _lovs and expands them
            // again without removing duplicates.
            if (lovs.Length > 32)
            {
                return SelectTopKMultipleOccurences(k, _lovs);
            }

            // bitmap[n] has bit j set once term j matched node n; itemsScores[n] sums the
            // length-weighted points from every match.
            var bitmap = new int[this.Capacity];
            var itemsScores = new int[this.Capacity];

            // mask is shared by the callback and the final ranking loop, and each resets it before
            // use.
            var mask = 0x1;
            var callback = new RangeFoundCallback((results, currentToken, indexOfMatchedTerm) =>
            {
                // Term positions 0 to 31 map to bits 0 to 31; any higher position throws.
                if (currentToken >= 32)
                    throw new Exception("currentToken must be leq 32, actual: " + currentToken);
                var sl = indexes[currentToken];
                var foundKey = sl.Keys[indexOfMatchedTerm];
                var searchLength = lovs[currentToken].Value.Length;
                var weight = lovs[currentToken].Weight;
                var resultLength = foundKey.Length;

                mask = 0x1 << currentToken;
                foreach (var ixR in results)
                {
                    bitmap[ixR] = bitmap[ixR] | mask;
                    // Integer arithmetic runs left to right, so shorter matched keys earn more.
                    // Search "oslo" (4) against key "oslofjord" (9) at weight 1 gives 100*4 = 400,
                    // /9 = 44, *1 = 44; an equal-length key earns 100*weight.
                    itemsScores[ixR] += 100 * searchLength / resultLength * weight;
                }
                // This counts reported ranges, not nodes, and a count of zero later marks the term
                // as unmatched.
                lovMatchesNr[currentToken]++;
            });

            Select(lovs, callback);

            // Fuzzy inclusiveness (AND becomes OR for terms matching the same property):
            // we try to spell-correct any term that didn't match anything.
            //     For example: smlag & etnisitet   -> (smlag | smal | smaalenvik ...) & etnisitet
            var matchedLovs =
                Enumerable.Range(0, lovMatchesNr.Length)
                .Where(i => lovMatchesNr[i] > 0)
                .Select(i => lovs[i]);

            // A term gets spell correction only if it matched nothing, has a positive Limit, is
            // long enough, and no matched term under any label already has the same value.
            var unmatchedLovs =
                Enumerable.Range(0, lovMatchesNr.Length)
                .Where(i => lovMatchesNr[i] == 0)
                .Select(i => lovs[i])
                .Where(o => o.Limit > 0 && o.Value.Length >= o.MinValueLengthForApproximateSearch && matchedLovs.All(x => x.Value != o.Value))
                .ToArray();

                // spell corrected terms
                if (unmatchedLovs.Any())
                {
                    Trace.WriteLine("unmatched: " + Util.Join(unmatchedLovs.Select(o => o.Value), ", "));

                    // Each alternative copies Label, Operator and Weight from its term; other
                    // members keep their defaults.
                    var alt = unmatchedLovs.SelectMany(
                        lov => GetAlternatives(lov).Select(
                            val => new LabelOperatorValue { Label = lov.Label, Operator = lov.Operator, Weight = lov.Weight, Value = val })).ToArray();

                    var prevLength = lovs.Length;
                    // Union places the alternatives after the existing terms, so earlier positions
                    // and their bits keep their meaning.
                    lovs = lovs.Union(alt).ToArray();

                    // Truncation can drop alternatives, but it leaves the first 32 positions
                    // intact.
                    if (lovs.Length > 32)
                        lovs = lovs.Take(32).ToArray(); // avoid int32 bitmask overflow

                    indexes = lovs.Select(lov => this.StringStore.Indexes[this.StringStore.LabelToLabelIndex[lov.Label]]).ToArray();

                    // Padding with zeros keeps lovMatchesNr at least as long as lovs, so every
                    // later position j below lovs.Length has a counter.
                    lovMatchesNr = lovMatchesNr.AsEnumerable().Concat(new int[alt.Length]).ToArray();

                    // Starting at prevLength runs only the new alternatives; the same callback
                    // keeps adding to the existing bitmap and scores.
                    Select(lovs, callback, prevLength);
                }

                // collects the top k results
                var topKList = new TopKArray<int>(k);

                // translate bitmap into a result listing
                for (var i = 0; i < bitmap.Length; i++)
                {
                    if (bitmap[i] != 0)
                    {
                        var rScore = 0;
                        var hasNegations = false;

                        mask = 1;
                        // Each set bit adds the term's Weight, the node's whole itemsScores, the
                        // term's value length, and 10 divided by the term's range count in
                        // integers. With itemsScores 150, term "oslo" (weight 1, 2 ranges) gives
                        // 1+150+4+5 = 160 and term "fjord" (weight 1, 1 range) gives 1+150+5+10 =
                        // 166, for 326. A set bit means the counter is at least 1, so the division
                        // is safe.
                        for (var j = 0; j < lovs.Length; j++)
                        {
                            if ((bitmap[i] & mask) == mask)
                            {
                                // One matched negated term excludes the whole node, whatever else
                                // it matched.
                                if (lovs[j].Negated)
                                {
                                    hasNegations = true;
                                    break;
                                }
                                var lovLength = lovs[j].Value.Length;
                                rScore += lovs[j].Weight + itemsScores[i] + lovLength + 10 / lovMatchesNr[j];
                            }
                            mask <<= 1;
                        }

                        if (!hasNegations)
                        {
                            // bitmap is reused to hold the final score so the Match projection
                            // below can read it.
                            bitmap[i] = rScore;
                            topKList.Add(i, rScore);
                        }
                        else
                        {
                            bitmap[i] = 0; // exclude
                        }
                    }
                }

                var topIndexes = topKList.GetKeys();
                return topIndexes.Select(i => new Match { Index = i, Score = bitmap[i] }).ToArray();
        }

        /// <summary>
        /// Short dates are padded before exact invariant parsing: "2010" becomes "2010-1-1" and
        /// "2010-5" becomes "2010-5-1". Anything eight characters or longer goes to DateTime.Parse
        /// under the current culture.
        /// </summary>
        private DateTime ParseDate(string value)
        {
            if (value.Length < 8)
            {
                if (value.Length == 4) value += "-1-1";
                if (Regex.IsMatch(value, @"^\d{4}-\d+$")) value += "-1";
                return DateTime.ParseExact(value, "yyyy-M-d", CultureInfo.InvariantCulture);
            }
            return DateTime.Parse(value);
        }

        /// <summary>
        /// GetObject uses this, so DateTime values come back as yyyy-MM-dd text without the time of
        /// day.
        /// </summary>
        private string FormatDate(DateTime value)
        {
            return value.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Same store order as ParseComparer: Int, Double, DateTime, String. The value is parsed to
        /// the owning store's type before the filter is built.
        /// </summary>
        public Func<int, bool> ParseFilter(string label, string @operator, string value)
        {
            if (String.IsNullOrEmpty(label)) throw new Exception("Label cannot be null.");

            var ixL = 0;
            if (this.IntStore.LabelToLabelIndex.TryGetValue(label, out ixL))
            {
                return IntStore.ParseBoolFilter(ixL, @operator, Int32.Parse(value));
            }
            else if (this.DoubleStore.LabelToLabelIndex.TryGetValue(label, out ixL))
            {
                return DoubleStore.ParseBoolFilter(ixL, @operator, Double.Parse(value));
            }
            else if (this.DateTimeStore.LabelToLabelIndex.TryGetValue(label, out ixL))
            {
                return DateTimeStore.ParseBoolFilter(ixL, @operator, ParseDate(value));
            }
            else if (this.StringStore.LabelToLabelIndex.TryGetValue(label, out ixL))
            {
                return this.StringStore.ParseBoolFilter(ixL, @operator, value);
            }
            else
            {
                throw new Exception("Unknown label: " + label);
            }
        }

        public void CreateIndexes()
        {
            this.IntStore.CreateIndexes(null);
            this.DoubleStore.CreateIndexes(null);
            this.DateTimeStore.CreateIndexes(null);
            // Only the string store is given a tokenizer; the other stores receive null.
            this.StringStore.CreateIndexes(StringEx.Tokenize);
        }

        public bool ContainsLabel(string label)
        {
            // The label is matched as given, without the lowercasing GetObject applies.
            return this.IntStore.LabelToLabelIndex.ContainsKey(label) ||
                this.DoubleStore.LabelToLabelIndex.ContainsKey(label) ||
                this.StringStore.LabelToLabelIndex.ContainsKey(label) ||
                this.DateTimeStore.LabelToLabelIndex.ContainsKey(label);
        }

        public string[] Labels
        {
            get
            {
                // Builds a new array on every call by concatenating the four stores' labels; a
                // label held by two stores appears twice.
                var ls = new List<string>();
                ls.AddRange(this.IntStore.LabelToLabelIndex.Keys);
                ls.AddRange(this.DoubleStore.LabelToLabelIndex.Keys);
                ls.AddRange(this.StringStore.LabelToLabelIndex.Keys);
                ls.AddRange(this.DateTimeStore.LabelToLabelIndex.Keys);
                return ls.ToArray();
            }
        }

        public object GetObject(int nodeIndex, string label)
        {
            // The label is lowercased before lookup, so callers may pass any casing.
            label = label.ToLower();
            var ixL = 0;
            if (this.IntStore.LabelToLabelIndex.TryGetValue(label, out ixL))
            {
                return IntStore.Get(nodeIndex, ixL);
            }
            else if (this.DoubleStore.LabelToLabelIndex.TryGetValue(label, out ixL))
            {
                return DoubleStore.Get(nodeIndex, ixL);
            }
            else if (this.StringStore.LabelToLabelIndex.TryGetValue(label, out ixL))
            {
                return this.StringStore.Get(nodeIndex, ixL);
            }
            else if (this.DateTimeStore.LabelToLabelIndex.TryGetValue(label, out ixL))
            {
                return FormatDate(DateTimeStore.Get(nodeIndex, ixL));
            }
            else
            {
                throw new Exception("Unknown label '" + label + "'. Available labels: " + Util.Join(this.Labels, ", "));
            }
        }

        public int GetInt(int nodeIndex, string label)
        {
            // The typed getters go straight to one store and pass the label through unchanged.
            return IntStore.Get(nodeIndex, label);
        }

        public double GetDouble(int nodeIndex, string label)
        {
            return DoubleStore.Get(nodeIndex, label);
        }

        public string GetString(int nodeIndex, string label)
        {
            return this.StringStore.Get(nodeIndex, label);
        }

        public DateTime GetDateTime(int nodeIndex, string label)
        {
            return DateTimeStore.Get(nodeIndex, label);
        }

        public void Set(int nodeIndex, string label, int value)
        {
            this.IntStore.Set(nodeIndex, label, value);
        }

        public void Set(int nodeIndex, string label, double value)
        {
            this.DoubleStore.Set(nodeIndex, label, value);
        }

        public void Set(int nodeIndex, string label, string value)
        {
            this.StringStore.Set(nodeIndex, label, value);
        }

        public void Set(int nodeIndex, string label, DateTime value)
        {
            this.DateTimeStore.Set(nodeIndex, label, value);
        }

        public void Set(int nodeIndex, string label, string value, string type)
        {
            // Type names must match exactly and in lowercase. Doubles go through Util.ParseDouble
            // here, while Select uses Double.Parse.
            if (type == "double")
                Set(nodeIndex, label, Util.ParseDouble(value));
            else if (type == "int")
                Set(nodeIndex, label, Int32.Parse(value));
            else if (type == "string")
                Set(nodeIndex, label, value);
            else if (type == "datetime")
                Set(nodeIndex, label, ParseDate(value));
            else 
                throw new Exception("Unknown data type: " + type);
        }

        /// <summary>
        /// results holds node indexes and currentToken is the term's position in the expanded
        /// array. SelectTopK reads indexOfMatchedTerm as a position in that term's string index
        /// Keys.
        /// </summary>
        public delegate void RangeFoundCallback(List<int> results, int currentToken, int indexOfMatchedTerm);
    }
}
