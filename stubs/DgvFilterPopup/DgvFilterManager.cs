// Stand-in for DgvFilterPopup's DgvFilterManager (outside code, not served): keeps one filter per
// grid column and applies the active ones to the grid's rows. Only the members that
// obvaRel.Controls calls are here. A grid bound to a DataTable or DataView is filtered through
// the view's RowFilter; any other grid by hiding the rows that do not match.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DgvFilterPopup
{
    public class DgvFilterManager
    {
        class ColumnFilter
        {
            public bool Active;
            public string Operator;
            public object[] Values = new object[1];
        }

        readonly DataGridView _dgv;
        readonly Dictionary<int, ColumnFilter> _filters = new Dictionary<int, ColumnFilter>();

        public DgvFilterManager(DataGridView dgv)
        {
            _dgv = dgv;
        }

        ColumnFilter GetFilter(int col)
        {
            ColumnFilter f;
            if (!_filters.TryGetValue(col, out f))
                _filters[col] = f = new ColumnFilter();
            return f;
        }

        /// <summary>
        /// The values last given to the column's filter; a column never filtered gives one null.
        /// </summary>
        public object[] GetValues(int col)
        {
            return GetFilter(col).Values;
        }

        /// <summary>
        /// Operator "xxx.." keeps rows whose text starts with the value, "..xxx.." rows whose text
        /// contains it, anything else rows equal to it; case is ignored.
        /// </summary>
        public void ActivateFilter(bool active, int col, string op, object[] values)
        {
            var f = GetFilter(col);
            f.Active = active;
            f.Operator = op;
            f.Values = values;
            RebuildFilter();
        }

        public void ActivateAllFilters(bool active)
        {
            foreach (var f in _filters.Values)
                f.Active = active;
            RebuildFilter();
        }

        DataView GetDataView()
        {
            object source = _dgv.DataSource;
            var bs = source as BindingSource;
            if (bs != null) source = bs.List;
            if (source is DataTable) return ((DataTable)source).DefaultView;
            return source as DataView;
        }

        bool IsActive(KeyValuePair<int, ColumnFilter> f)
        {
            return f.Value.Active && f.Key < _dgv.Columns.Count;
        }

        /// <summary>
        /// Applies the active filters again, e.g. after the grid got a new data source. A grid bound
        /// to a table or view gets a RowFilter; any other grid shows only the matching rows.
        /// </summary>
        public void RebuildFilter()
        {
            var active = _filters.Where(IsActive).ToArray();
            var dv = GetDataView();
            if (dv != null)
            {
                dv.RowFilter = string.Join(" AND ", active.Select(f => GetRowFilter(_dgv.Columns[f.Key].DataPropertyName, f.Value)));
                return;
            }

            var rows = _dgv.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToArray();
            var matching = rows.Where(r => active.All(f => Matches(Convert.ToString(r.Cells[f.Key].Value, CultureInfo.CurrentCulture), f.Value))).ToArray();
            // The row at the binding position cannot be hidden, so the position moves to the first
            // match first. When nothing matches, the grid keeps its rows.
            if (matching.Length == 0) return;
            var cm = _dgv.BindingContext != null && _dgv.DataSource != null ? _dgv.BindingContext[_dgv.DataSource, _dgv.DataMember] as CurrencyManager : null;
            if (cm != null && cm.Position >= 0 && !matching.Any(r => r.Index == cm.Position))
                cm.Position = matching[0].Index;
            foreach (var row in rows)
                row.Visible = matching.Contains(row);
        }

        static string GetRowFilter(string column, ColumnFilter f)
        {
            // Wildcards and brackets in the typed text are taken literally.
            string value = string.Concat(((string)f.Values[0]).Select(c => "[]*%".IndexOf(c) >= 0 ? "[" + c + "]" : c == '\'' ? "''" : c.ToString()));
            string field = "Convert([" + column.Replace("]", "\\]") + "], 'System.String')";
            if (f.Operator == "xxx..") return field + " LIKE '" + value + "*'";
            if (f.Operator == "..xxx..") return field + " LIKE '*" + value + "*'";
            return field + " = '" + ((string)f.Values[0]).Replace("'", "''") + "'";
        }

        static bool Matches(string text, ColumnFilter f)
        {
            string value = (string)f.Values[0];
            text = text ?? "";
            if (f.Operator == "xxx..") return text.StartsWith(value, StringComparison.CurrentCultureIgnoreCase);
            if (f.Operator == "..xxx..") return text.IndexOf(value, StringComparison.CurrentCultureIgnoreCase) >= 0;
            return string.Equals(text, value, StringComparison.CurrentCultureIgnoreCase);
        }
    }
}
