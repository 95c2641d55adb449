/*
 * Builds a LiteralNodesStores for a list once, caches it against that list object, and answers
 * free-text queries with it. Search and SearchObject split the query into lower-cased tokens and
 * pair every token with every column to form weighted LabelOperatorValue clauses. They ask the
 * store for its top matches, keep positive scores, map each match's Index back to an item of the
 * same list, and sort by score, highest first. The static Cache is shared by every call, so a list
 * searched twice reuses the first store.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FastGraphDB
{
    public static class SearchUtil
    {
        /// <summary>
        /// Because entries are keyed by the list object, items added or changed after the first
        /// call are not re-read while the entry is kept.
        /// </summary>
        static Dictionary<object, LiteralNodesStores> Cache = new Dictionary<object, LiteralNodesStores>();

        static string[] SplitTokens(string s)
        {
            var tokens = s.Split(new char[] { ' ', ',', ';', ':', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            return tokens;
        }

        /// <summary>
        /// On a cache hit initStores is not called at all; on a miss it must load every list before
        /// CreateIndexes runs, and the result is cached whatever columns it created.
        /// </summary>
        public static LiteralNodesStores GetDb<T>(IList<T> data, Action<LiteralNodesStores> initStores)
        {
            LiteralNodesStores _db;
            if (Cache.TryGetValue(data, out _db))
            {
                return _db;
            }
            _db = new LiteralNodesStores(data.Count);
            initStores(_db);
            _db.CreateIndexes();
            Cache[data] = _db;
            return _db;
        }

        static LiteralNodesStores GetDb<T>(IList<T> data, SearchCol[] cols)
        {
            LiteralNodesStores _db;
            // A cached store is reused only when it already holds a list for every requested
            // column; otherwise a fresh store with just these columns replaces the entry.
            if (Cache.TryGetValue(data, out _db) && cols.All(c => _db.StringStore.ContainsList(c.Label)))
            {
                return _db;
            }
            _db = new LiteralNodesStores(data.Count);
            var ls = new List<string>[cols.Length];
            var ps = new System.Reflection.PropertyInfo[cols.Length];
            // The first element's runtime type (or T for an empty list) decides which properties
            // are read, so every item must share those properties.
            var t = data.Count > 0 ? data[0].GetType() : typeof(T);
            for (int i = 0; i < cols.Length; i++)
            {
                var label = cols[i].Label;
                ls[i] = _db.StringStore.CreateList(label);
                ps[i] = t.GetProperty(label);
                if (ps[i] == null)
                    throw new Exception("Property '" + label + "' not found on type '" + t + "'");
            }
            for (int i = 0; i < data.Count; i++)
            {
                for (int j = 0; j < cols.Length; j++)
                {
                    // Writing by index relies on CreateList returning a list already sized to
                    // data.Count, and the cast requires each column property to be string-typed.
                    ls[j][i] = (string)ps[j].GetValue(data[i]);
                }
            }
            _db.CreateIndexes();
            Cache[data] = _db;
            return _db;
        }

        /// <summary>
        /// Mirrors the generic overload, but reads the item type from data[0], so the list must not
        /// be empty.
        /// </summary>
        static LiteralNodesStores GetDb(System.Collections.IList data, SearchCol[] cols)
        {
            LiteralNodesStores _db;
            if (Cache.TryGetValue(data, out _db) && cols.All(c => _db.StringStore.ContainsList(c.Label)))
            {
                return _db;
            }
            _db = new LiteralNodesStores(data.Count);
            var ls = new List<string>[cols.Length];
            var ps = new System.Reflection.PropertyInfo[cols.Length];
            var t = data[0].GetType();
            for (int i = 0; i < cols.Length; i++)
            {
                var label = cols[i].Label;
                ls[i] = _db.StringStore.CreateList(label);
                ps[i] = t.GetProperty(label);
                if (ps[i] == null)
                    throw new Exception("Property '" + label + "' not found on type '" + t + "'");
            }
            for (int i = 0; i < data.Count; i++)
            {
                for (int j = 0; j < cols.Length; j++)
                {
                    ls[j][i] = (string)ps[j].GetValue(data[i]);
                }
            }
            _db.CreateIndexes();
            Cache[data] = _db;
            return _db;
        }

        public static SearchResult<T>[] Search<T>(LiteralNodesStores _db, IList<T> data, SearchCol[] cols, string query, int maxResultsNr) where T : class
        {
            var tokens = SplitTokens(query).Select(o => o.ToLower()).ToArray();
            // Every token is tried against every column, e.g. "red car" over Name and Color gives
            // four clauses, each weighted by its column.
            var lovs = tokens.SelectMany(tok => cols.Select(col => new LabelOperatorValue { Label = col.Label, Value = tok, Weight = col.Weight })).ToList();

            var matches = _db.SelectTopK(maxResultsNr, lovs.ToArray());

            // Items whose score is zero or less are dropped, so fewer than maxResultsNr results
            // can come back.
            var result = matches.Where(o => o.Score > 0).Select(o => new SearchResult<T> { Item = data[o.Index], Score = o.Score }).OrderByDescending(o => o.Score).ToArray();
            return result;
        }

        public static SearchResult<T>[] Search<T>(IList<T> data, SearchCol[] cols, string query, int maxResultsNr) where T : class
        {
            var _db = GetDb(data, cols);
            return Search(_db, data, cols, query, maxResultsNr);
        }

        public static SearchResult<T>[] SearchObject<T>(System.Collections.IList data, SearchCol[] cols, string query, int maxResultsNr, Func<T, string> itemToString = null) where T : class
        {
            var _db = GetDb(data, cols);
            var tokens = SplitTokens(query).Select(o => o.ToLower()).ToArray();
            var lovs = tokens.SelectMany(tok => cols.Select(col => new LabelOperatorValue { Label = col.Label, Value = tok, Weight = col.Weight })).ToList();

            var matches = _db.SelectTopK(maxResultsNr, lovs.ToArray());

            // Each item is cast to T, and the same itemToString is attached to every result.
            var result = matches.Where(o => o.Score > 0).Select(o => new SearchResult<T> { Item = (T)data[o.Index], Score = o.Score, ItemToString = itemToString }).OrderByDescending(o => o.Score).ToArray();
            return result;
        }
    }
}
