/*
 * Turns DB nodes into objects of type T on demand. Init links the DB and mappings, sizes a
 * per-node cache, and collects the indexes of nodes whose type is exactly T. GetInstance builds
 * each object once through the subclass and reuses it afterwards. Init must run before GetInstance
 * or Items.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FastGraphDB
{
    public abstract class ObjectMapper<T> where T : class
    {
        public int Count;
        public int[] ArrayIndexToDbIndex;
        protected T[] _items;
        protected DB _db;

        protected ColumnMapping<T>[] _columnMappings;

        protected List<string> ids;
        protected List<string> names;

        public T[] Items
        {
            get
            {
                if (_items == null) LoadItems();
                return _items;
            }
        }
        private T[] _cache;

        protected abstract T GetInstanceInternal(int index);

        public T GetInstance(int index)
        {
            T result = default(T);
            // A null from GetInstanceInternal is not cached, so that node is rebuilt on each call.
            if (_cache[index] == null)
            {
                result = _cache[index] = GetInstanceInternal(index);
            }
            else result = _cache[index];
            return result;
        }

        protected void LoadItems()
        {
            _items = new T[Count];
            for (var i = 0; i < ArrayIndexToDbIndex.Length; i++)
                _items[i] = GetInstance(ArrayIndexToDbIndex[i]);
        }

        public void Init(DB db, ColumnMapping<T>[] columnMappings)
        {
            _db = db;
            _cache = new T[_db.Nodes.Count];
            _columnMappings = columnMappings;
            // Requires exactly one primary-key mapping and exactly one name mapping, with their
            // lists already filled by loading.
            ids = columnMappings.Single(o => o.IsPrimaryKey).LiteralStoreValues;
            names = columnMappings.Single(o => o.IsName).LiteralStoreValues;

            var list = new List<int>();
            // ArrayIndexToDbIndex lists matching node indexes in ascending order; Items[i] is the
            // object for node ArrayIndexToDbIndex[i].
            for (var i = 0; i < _db.Nodes.Count; i++)
            {
                if (_db.Nodes[i].Type == typeof(T))
                    list.Add(i);
            }
            ArrayIndexToDbIndex = list.ToArray();
            Count = ArrayIndexToDbIndex.Length;
        }
    }
}
