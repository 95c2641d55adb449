// Stand-in for SQL Server Compact's SqlCeParameterCollection (not served, Windows-only): a plain
// list of parameters that SqlCeCommand copies to SQLite when it runs.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public class SqlCeParameterCollection : DbParameterCollection
    {
        readonly List<DbParameter> _items = new List<DbParameter>();

        public SqlCeParameter AddWithValue(string parameterName, object value)
        {
            var p = new SqlCeParameter(parameterName, value);
            _items.Add(p);
            return p;
        }

        /// <summary>
        /// This stub takes any DbParameter, whereas SQL Server Compact's collection accepts only
        /// SqlCeParameter objects.
        /// </summary>
        public override int Add(object value) { _items.Add((DbParameter)value); return _items.Count - 1; }
        public override void AddRange(Array values) { foreach (var v in values) Add(v); }
        public override void Clear() => _items.Clear();
        public override bool Contains(object value) => _items.Contains((DbParameter)value);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)_items).CopyTo(array, index);
        public override int Count => _items.Count;
        public override IEnumerator GetEnumerator() => _items.GetEnumerator();
        protected override DbParameter GetParameter(int index) => _items[index];
        protected override DbParameter GetParameter(string parameterName) => _items[IndexOf(parameterName)];
        public override int IndexOf(object value) => _items.IndexOf((DbParameter)value);
        public override int IndexOf(string parameterName) => _items.FindIndex(p => p.ParameterName == parameterName);
        public override void Insert(int index, object value) => _items.Insert(index, (DbParameter)value);
        public override void Remove(object value) => _items.Remove((DbParameter)value);
        public override void RemoveAt(int index) => _items.RemoveAt(index);
        public override void RemoveAt(string parameterName) => _items.RemoveAt(IndexOf(parameterName));
        protected override void SetParameter(int index, DbParameter value) => _items[index] = value;
        protected override void SetParameter(string parameterName, DbParameter value) => _items[IndexOf(parameterName)] = value;
        public override object SyncRoot => ((ICollection)_items).SyncRoot;
    }
}
