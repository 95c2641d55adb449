/*
 * Adds string search to LiteralNodesStore<string>. Search runs one range selection per query
 * token, exact for all but the last token and prefix for the last, and reports each range with its
 * token index. ExpandOperators turns one clause into per-token prefix clauses, and the overrides
 * supply prefix comparison and a word-start regex filter.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace FastGraphDB
{
    public class StringStore : LiteralNodesStore<string>
    {
        public int Search(string label, string query, LiteralNodesStores.RangeFoundCallback rangeFoundCallback)
        {
            var tokens = Tokenize(label, query);
            if ((tokens == null) || (tokens.Length == 0)) return 0;

            LiteralNodesStore<string>.RangeFoundCallbackPartial callback = null;
            LiteralNodesStore<string>.RangeFoundCallbackPartial callback2 = null;

            for (int i = 0; i < tokens.Length; i++)
            {
                var q = tokens[i]; //note: not trimmed
                if (i < tokens.Length - 1)
                {
                    // The delegate is created once and reused, but it captures the loop variable i
                    // itself, so it reports whatever token index i holds when invoked.
                    this.Select(label, a => q.CompareTo(a), callback ?? (callback = (a, b) => rangeFoundCallback(a, i, b)));
                }
                else
                {
                    this.Select(label, a => a.StartsWith(q) ? 0 : q.CompareTo(a), callback2 ?? (callback2 = (a, b) => rangeFoundCallback(a, i, b)));
                }
            }

            return tokens.Length;
        }

        public LabelOperatorValue[] ExpandOperators(LabelOperatorValue lov)
        {
            var tokens = Tokenize(lov.Label, lov.Value);
            if ((tokens == null) || (tokens.Length == 0)) return new LabelOperatorValue[0];
            // Every token becomes a prefix (^=) clause copying the original weight, edit-distance
            // settings and negation.
            var lov2 = tokens.Select(tok => new LabelOperatorValue
            {
                Label = lov.Label,
                Value = tok,
                Operator = "^=",
                Weight = lov.Weight,
                MinValueLengthForApproximateSearch = lov.MinValueLengthForApproximateSearch,
                MaxEditDistance = lov.MaxEditDistance,
                Negated = lov.Negated
            }).ToArray();
            lov2[lov2.Length - 1].Operator = "^=";
            return lov2;
        }

        public override Func<string, int> ParseComparisonFilter(int labelIndex, string @operator, string x)
        {
            // A prefix match compares as equal, so every string starting with x yields 0.
            if (@operator == "^=") return a => a.StartsWith(x) ? 0 : a.CompareTo(x);
            return base.ParseComparisonFilter(labelIndex, @operator, x);
        }

        public override Func<int, bool> ParseBoolFilter(int labelIndex, string @operator, string x)
        {
            // The operator is ignored; the filter matches x at the start of any word, ignoring
            // case and accents, e.g. "art" matches "Modern Art" and "artist" but not "part".
            var r = new Regex(@".*\b" + Regex.Escape(Util.RemoveAccents(x)) + @".*", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            return (index) =>
            {
                var v = Get(index, labelIndex);
                if (v == null)
                {
                    return false;
                }
                var match = r.IsMatch(Util.RemoveAccents(v));
                return match;
            };
        }

        public StringStore(int capacity)
            : base(capacity)
        {
        }
    }
}
