/*
 * Extends the WinForms grid with several features: binding typed sequences through a generated
 * DataTable, reading the item behind a row, cell formatting, row numbers, keyboard search,
 * copy/paste and drag reordering. Bind<T> resolves dotted property or field paths with
 * GetColMapping and fills one table column per path. It adds a hidden last column that holds the
 * source object, and GetBoundItem and OnCellFormatting read that column back. Grids bound directly
 * fall back to DataBoundItem instead. Search setup waits for the first DataSourceChanged while
 * EnableSearch is set. Copy/paste state sits in static fields, so items cut in one grid of this
 * type can be pasted into another.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Reflection;
using System.Drawing;
using obvaRel.Util;
using System.Collections;
using obvaRel.Xsd;
using System.Diagnostics;
using DgvFilterPopup;

namespace obvaRel.Controls
{
    /// <summary>
    /// Rychlejší DataGridView,
    /// umožňuje binding na IEnumerable, lze zformátovat buňku
    /// </summary>
    public class DataGridViewEx : DataGridView
    {
        /// <summary>
        /// Created by InitSearch or Bind&lt;T&gt;. The DataSourceChanged handler uses null here to
        /// choose between first-time setup and RebuildFilter.
        /// </summary>
        public DgvFilterManager DgvFilterManager;
        /// <summary>
        /// Passed to the key-press searcher only when SearchDataPropertyNames is set; the fallback
        /// path in InitSearch leaves the searcher's own default.
        /// </summary>
        public bool SearchStartWith = true; //otevřeme default

        private IContainer components = null;

        /// <summary>
        /// Builds a new empty grid with the same size, layout and behaviour flags, plus copies of
        /// its columns. Data source, rows, handlers, FormatCell and search state are not carried
        /// over.
        /// </summary>
        public DataGridViewEx GetCopy()
        {
            DataGridViewEx dgv = new DataGridViewEx
            {
                Width = Width,
                Height = Height,
                Anchor = Anchor,
                Dock = Dock,
                AllowUserToAddRows = AllowUserToAddRows,
                AllowUserToDeleteRows = AllowUserToDeleteRows,
                AllowUserToOrderColumns = AllowUserToOrderColumns,
                AllowUserToResizeColumns = AllowUserToResizeRows,
                ReadOnly = ReadOnly,
                SelectionMode = SelectionMode,
                AutoGenerateColumns = AutoGenerateColumns,
                EnableSearch = EnableSearch
            };
            // Only text-box and check-box columns are recreated, with header, width and
            // DataPropertyName. Any other column type is skipped, so the copy can have fewer
            // columns than the original.
            foreach (DataGridViewColumn col in Columns)
            {
                DataGridViewColumn newCol = null;

                if (col is DataGridViewTextBoxColumn)
                    newCol = new DataGridViewTextBoxColumn();
                else if (col is DataGridViewCheckBoxColumn)
                    newCol = new DataGridViewCheckBoxColumn();
                else
                    continue;

                newCol.HeaderText = col.HeaderText;
                newCol.Width = col.Width;
                newCol.DataPropertyName = col.DataPropertyName;

                dgv.Columns.Add(newCol);
            }

            return dgv;
        }

        /// <summary>
        /// Read by OnRowPostPaint each time a row is painted.
        /// </summary>
        public bool ShowRowNumbers { set; get; }

        /// <summary>
        /// Checked only in the DataSourceChanged handler, so it takes effect on the next change of
        /// DataSource.
        /// </summary>
        public bool EnableSearch { set; get; }

        /// <summary>
        /// pro hledání v celém sloupci
        /// </summary>
        public string[] SearchDataPropertyNames
        {
            // Write-only. InitSearch uses only the first name, and it must be set before the first
            // search-enabled binding, because InitSearch runs only once per grid.
            set
            {
                _searchDataPropertyNames = value;
            }
        }

        private string[] _searchDataPropertyNames;

        /// <summary>
        /// Reaches through reflection into the base grid's private tooltip holder and its "toolTip"
        /// field. If no tooltip exists yet it creates one that shows immediately and without
        /// animation, then sets its auto-pop delay. Any reflection failure is written to Trace and
        /// the setting is dropped.
        /// </summary>
        public int AutoPopDelay
        {
            set
            {
                try
                {
                    var dgv = this;
                    // The private field is declared on DataGridView, so the lookup goes through
                    // the base type rather than this class.
                    var control = dgv.GetType().BaseType.GetField("toolTipControl", BindingFlags.Instance | BindingFlags.NonPublic);
                    var obj = control.GetValue(dgv);
                    var @field = control.FieldType.GetField("toolTip", BindingFlags.Instance | BindingFlags.NonPublic);
                    ToolTip tooltip = (ToolTip)@field.GetValue(obj);

                    // Storing the new tooltip back into the grid's field makes the grid's own
                    // tooltip display use it.
                    if (tooltip == null)
                    {
                        tooltip = new ToolTip() { ShowAlways = true, InitialDelay = 0, UseFading = false, UseAnimation = false };
                        @field.SetValue(obj, tooltip);
                    }
                    tooltip.AutoPopDelay = value;

                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex);
                }
            }

        }

        private DataGridViewKeyPressSearchUtil _dataGridViewKeyPressSearchUtil;

        /// <summary>
        /// Creates the filter manager and, when a text column can be found, a key-press searcher.
        /// Without explicit names, the text column is the first whose DataPropertyName equals
        /// "prijmeni" or "nazev", ignoring case. The optional numeric column is the first whose
        /// name, lowercased and with underscores removed, is "rc", "cislopojistence" or
        /// "rodnecislo". For example "Rodne_Cislo" becomes "rodnecislo" and matches. With no text
        /// column found, no searcher is made.
        /// </summary>
        private void InitSearch()
        {
            DgvFilterManager = new DgvFilterManager(this);

            if (_searchDataPropertyNames != null && _searchDataPropertyNames.Length > 0)
            {
                // The searcher constructor throws if no column has this DataPropertyName.
                _dataGridViewKeyPressSearchUtil = new DataGridViewKeyPressSearchUtil(this, DgvFilterManager, _searchDataPropertyNames[0], null) { StartsWith = SearchStartWith };
            }
            else
            {

                var col1 = Columns.Cast<DataGridViewColumn>().FirstOrDefault(o => (string.Compare(o.DataPropertyName, "prijmeni", true) == 0) ||
                    (string.Compare(o.DataPropertyName, "nazev", true) == 0));
                if (col1 != null)
                {
                    var col2 = Columns.Cast<DataGridViewColumn>().FirstOrDefault(o =>
                    {
                        var s = (o.DataPropertyName ?? "").Replace("_", "").ToLower();
                        return (s == "rc") || (s == "cislopojistence") || (s == "rodnecislo");
                    });


                    _dataGridViewKeyPressSearchUtil = new DataGridViewKeyPressSearchUtil(this, DgvFilterManager, col1.DataPropertyName, (col2 == null) ? null : col2.DataPropertyName);

                }
            }
        }

        /// <summary>
        /// Tracks whether the handler is attached, so repeated sets to the same value neither
        /// attach it twice nor detach it when absent.
        /// </summary>
        bool _commitOnCheckBoxClick;

        public bool CommitOnCheckBoxClick
        {
            set
            {
                if (value && !_commitOnCheckBoxClick)
                {
                    CurrentCellDirtyStateChanged += new EventHandler(OnCurrentCellDirtyStateChanged);
                    _commitOnCheckBoxClick = true;
                }
                else if (!value && _commitOnCheckBoxClick)
                {
                    // A new delegate for the same method and target compares equal, so this
                    // removes the one attached earlier.
                    CurrentCellDirtyStateChanged -= new EventHandler(OnCurrentCellDirtyStateChanged);
                    _commitOnCheckBoxClick = false;
                }
            }
            get
            {
                return _commitOnCheckBoxClick;
            }
        }

        /// <summary>
        /// A check-box change otherwise stays pending until the cell is left. Committing on the
        /// dirty notification pushes the value to the cell and its bound item at once.
        /// </summary>
        private void OnCurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (IsCurrentCellDirty)
            {
                if ((CurrentCell as DataGridViewCheckBoxCell) != null)
                {
                    CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
        }

        /// <summary>
        /// Column generation is off so designer-defined columns are kept; Bind&lt;T&gt; turns it
        /// back on.
        /// </summary>
        public DataGridViewEx()
        {
            InitializeComponent();

            AutoGenerateColumns = false;

            // A right-click below the header row opens CustomContextMenu. With at most one row
            // selected, it first makes the first visible cell of the clicked row current, so the
            // menu acts on that row. A multi-row selection is kept as it is.
            this.MouseDown += delegate (object _o, MouseEventArgs e)
            {
                var dgv = this;
                if ((dgv.CustomContextMenu != null) && (e.Button == MouseButtons.Right) && (e.Y > dgv.ColumnHeadersHeight))
                {
                    if (dgv.SelectedRows.Count < 2)
                    {
                        var i = dgv.HitTest(e.X, e.Y).RowIndex;
                        // HitTest gives -1 when the point is not over a row.
                        if ((i > -1) && (i < dgv.RowCount))
                        {
                            var c = dgv.Rows[i].Cells.OfType<DataGridViewCell>().FirstOrDefault(o => o.Visible);
                            if (dgv.CurrentCell != c)
                            {
                                dgv.ClearSelection();
                                dgv.CurrentCell = c;
                            }
                        }
                    }
                    dgv.CustomContextMenu.Show(dgv, e.Location);
                }
            };

            this.DataSourceChanged += delegate (object sender, EventArgs e)
            {
                if ((EnableSearch))
                {
                    if (DgvFilterManager == null)
                        InitSearch();
                    else
                        DgvFilterManager.RebuildFilter();
                }
            };
        }

        /// <summary>
        /// Same effect as Bind and the Model setter.
        /// </summary>
        public void BindExact(object dataSource)
        {
            DataSource = dataSource;
        }

        #region copy'n'paste support

        public ContextMenuStrip CustomContextMenu;

        /// <summary>
        /// Static, so one clipboard state is shared by every grid of this class.
        /// </summary>
        static object[] ItemsToCopy;
        static DataGridView DgvToRemoveRowsFrom;
        static DataGridViewRow[] RowsToRemove;
        static bool CloneItems;

        /// <summary>
        /// Records the selected items and whether paste should clone them. With copy set, it throws
        /// on the first item that is not ICloneable. By then ItemsToCopy and CloneItems have
        /// already been overwritten.
        /// </summary>
        void StoreSelectedItems(bool copy)
        {
            CloneItems = copy;
            ItemsToCopy = GetSelectedItems<object>();
            if (copy)
            {
                for (int i = 0; i < ItemsToCopy.Length; i++)
                {
                    ICloneable ic = ItemsToCopy[i] as ICloneable;
                    if (ic == null)
                        throw new Exception("Item " + ItemsToCopy[i].GetType() + " doesn't implement ICloneable - use Ctrl+R insetad to copy reference to the item.");
                }
            }
        }

        /// <summary>
        /// Attaches a KeyDown handler for the Ctrl shortcuts. Ctrl+R stores references, Ctrl+C
        /// stores items to clone, and Ctrl+X does the same while also remembering the source grid
        /// and rows. Ctrl+V appends the stored items to this grid's DataSource, which must be an
        /// IList. Any exception is shown in a message box.
        /// </summary>
        public void InitCopyPasteSupport()
        {
            //key support
            this.KeyDown += new KeyEventHandler(delegate(object o, KeyEventArgs e)
            {
                try
                {
                    if (e.Control)
                    {
                        switch (e.KeyCode)
                        {
                            case Keys.R:
                                StoreSelectedItems(false);
                                break;
                            case Keys.C:
                                StoreSelectedItems(true);
                                break;
                            case Keys.X:
                                StoreSelectedItems(true);
                                // A cut is a copy plus a pending removal. The rows are removed
                                // only at paste time, after the new items have been added.
                                DgvToRemoveRowsFrom = this;
                                RowsToRemove = SelectedRows.Cast<DataGridViewRow>().ToArray();
                                break;
                            case Keys.V:
                                // ItemsToCopy is not cleared after pasting, so each further Ctrl+V
                                // appends another set; only the removal part of a cut happens
                                // once.
                                if (ItemsToCopy != null)
                                {
                                    IList l = DataSource as IList;
                                    if (l == null)
                                        throw new Exception("DataSource doesn't implement IList.");

                                    foreach (object o2 in ItemsToCopy)
                                    {
                                        if (CloneItems)
                                        {
                                            ICloneable ic = o2 as ICloneable;
                                            // Each paste adds a fresh clone, so pasted items are
                                            // independent of the originals.
                                            l.Add(ic.Clone());
                                        }
                                        else l.Add(o2);
                                    }

                                    if (DgvToRemoveRowsFrom != null && RowsToRemove != null)
                                    {
                                        // Goes through BoundRows.Remove, so in a list-bound source
                                        // grid the item is also taken out of its list.
                                        foreach (DataGridViewRow row in RowsToRemove)
                                            DgvToRemoveRowsFrom.Rows.Remove(row);
                                        DgvToRemoveRowsFrom = null;
                                        RowsToRemove = null;
                                    }
                                }
                                break;
                            // Ctrl+W is caught but does nothing.
                            case Keys.W:
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxEx.Show(ex, false);
                }
            });
        }

        #endregion

        /// <summary>
        /// Rows.Remove on a bound grid takes the item out of its list, as on .NET; Mono's removes
        /// only the row and leaves the item in the data source.
        /// </summary>
        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            return new BoundRows(this);
        }

        /// <summary>
        /// Row collection installed through CreateRowsInstance. When the row's item is in the
        /// grid's IList source, it removes the item from the list. Otherwise it falls back to plain
        /// row removal.
        /// </summary>
        class BoundRows : DataGridViewRowCollection
        {
            public BoundRows(DataGridView grid) : base(grid) { }

            public override void Remove(DataGridViewRow row)
            {
                var list = DataGridView.DataSource as System.Collections.IList;
                if (list != null && row.DataBoundItem != null && list.Contains(row.DataBoundItem)) list.Remove(row.DataBoundItem);
                else base.Remove(row);
            }
        }

        /// <summary>
        /// For a non-empty string in a column bound to "Barva" or "Color", it parses the text as an
        /// HTML colour code, sets it as the back colour and picks a contrasting fore colour. A
        /// parse failure is ignored and leaves the default style.
        /// </summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value != null)
            {
                var s = e.Value as string;
                if (!string.IsNullOrEmpty(s))
                {
                    var prop = Columns[e.ColumnIndex].DataPropertyName;
                    if (prop == "Barva" || prop == "Color")
                    {
                        try
                        {
                            e.CellStyle.BackColor = obvaRel.Util.ColorUtil.FromHtmlCode(s);
                            e.CellStyle.ForeColor = obvaRel.Util.ColorUtil.ContrastColor(e.CellStyle.BackColor);
                        }
                        catch { }
                    }
                }
                if (s == null)
                {

                    // A non-string enumerable is shown as its elements joined with ", ". Each
                    // element is named by TypeUtil.GetObjectName, or by string.Concat when that
                    // gives null. For example, two items named "A" and "B" display as "A, B".
                    IEnumerable en = e.Value as IEnumerable;
                    if (en != null)
                    {
                        e.Value = en.Cast<object>().Select(o => TypeUtil.GetObjectName(o) ?? string.Concat(o)).Join(", ");
                        e.FormattingApplied = true;
                    }
                    else if ((e.DesiredType == typeof(string)) && (e.Value.ToString() == null))
                    {
                        // A value whose ToString returns null is shown as empty text when a string
                        // is requested.
                        e.Value = "";
                        e.FormattingApplied = true;
                    }

                }
            }

            // FormatCell runs after the built-in formatting above, so it can override it.
            // base.OnCellFormatting then raises the CellFormatting event after both.
            if (FormatCell != null && e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                // A grid filled by Bind<T> keeps the item in its table's last column.
                var drv = Rows[e.RowIndex].DataBoundItem as DataRowView;
                // Rows of any other source get the item through GetItem<object>, which casts
                // DataBoundItem.
                object item = drv != null ? drv.Row[drv.Row.Table.Columns.Count - 1] : GetItem<object>(e.RowIndex);
                // Callbacks only need to test for null, never DBNull.
                if (item is DBNull)
                    item = null;
                var prop = Columns[e.ColumnIndex].DataPropertyName;
                FormatCell(item, prop, e);
            }

            base.OnCellFormatting(e);
        }

        public delegate void FormatCellDlg(object item, string propertyName, DataGridViewCellFormattingEventArgs e);

        /// <summary>
        /// Metoda na formátování buňky
        /// </summary>
        public FormatCellDlg FormatCell;

        /// <summary>
        /// Pads row numbers with zeros to the digit count of RowCount. For example, with 150 rows
        /// the row at index 6 shows "007". The row header is widened to the text width plus 20 when
        /// narrower, never narrowed. The text is drawn 15 pixels from the row's left edge and
        /// centred vertically.
        /// </summary>
        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            if (ShowRowNumbers)
            {
                String rowNumber = (e.RowIndex + 1).ToString();
                while (rowNumber.Length < RowCount.ToString().Length)
                    rowNumber = "0" + rowNumber;
                var size = e.Graphics.MeasureString(rowNumber, Font);
                if (RowHeadersWidth < (int)(size.Width + 20))
                    RowHeadersWidth = (int)(size.Width + 20);
                Brush b = SystemBrushes.ControlText;
                e.Graphics.DrawString(rowNumber, Font, b, e.RowBounds.Location.X + 15,
                    e.RowBounds.Location.Y + ((e.RowBounds.Height - size.Height) / 2));
            }
        }

        /// <summary>
        /// Makes one column per requested path plus the key, with duplicates dropped, typed by the
        /// last segment of each path. It then adds a column named after T's type name that holds
        /// the object itself. That column must stay last, because OnCellFormatting reads the last
        /// column. The key gets a primary-key constraint, so duplicate key values make adding a row
        /// throw.
        /// </summary>
        DataTable GetDataTable(Type t, string key, string[] cols)
        {            
            DataTable dt = new DataTable() {TableName="dt1"};         
            foreach (string s in cols.Union(new string[] { key }).Distinct())
            {
                var cm = GetColMapping(t, s);
                dt.Columns.Add(new DataColumn(s) { DataType = cm.Type });                    
            }           
            dt.Columns.Add(new DataColumn(t.Name) { DataType = t });

            DataColumn pk = dt.Columns[key];
            if (pk == null)
                throw new Exception("Key " + pk + " not found");
            dt.Constraints.Add("c1",pk,true);
            return dt;
        }


        /// <summary>
        /// One segment of a dotted path. Segments are linked both ways, and Type is the segment's
        /// declared type after unwrapping.
        /// </summary>
        class ColMapping
        {
            public string Name;
            public bool IsProperty;
            public ColMapping Parent, Child;
            public Type Type;
        }

        /// <summary>
        /// Walks back from the last segment to the first, because Bind&lt;T&gt; follows Child links
        /// starting at the root.
        /// </summary>
        Dictionary<string, ColMapping> GetColMappings(Type t, string[] cols)
        {
            var res = new Dictionary<string, ColMapping>();
            foreach (var s in cols)
            {
                ColMapping prev = GetColMapping(t, s);
                while (prev.Parent != null)
                    prev = prev.Parent;
                res.Add(s, prev);
            }
            return res;
        }

        /// <summary>
        /// Splits the path on '.' and resolves each segment on the type of the one before it. A
        /// public property is tried first, then a public field, using declared types only. Nullable
        /// types are unwrapped, and byte[] is mapped to string to match the hex text Bind&lt;T&gt;
        /// stores. An unknown segment throws with the whole path. It returns the last segment,
        /// whose Type becomes the column type.
        /// </summary>
        ColMapping GetColMapping(Type t, string colName)
        {
            var split = colName.Split('.');            
            ColMapping prev = null;
            foreach (var s in split)
            {
                var cur = new ColMapping { Name = s };
                var pi = t.GetProperty(s);

                if (pi == null)
                {
                    var fi = t.GetField(s);
                    if (fi == null)
                        throw new Exception("Field/property not found: " + colName);
                    cur.Type = fi.FieldType;
                }
                else
                {
                    cur.IsProperty = true;
                    cur.Type = pi.PropertyType;
                }

                if (cur.Type.IsGenericType && cur.Type.GetGenericTypeDefinition() == typeof(Nullable<>))
                    cur.Type = Nullable.GetUnderlyingType(cur.Type);
                if (cur.Type == typeof(byte[]))
                    cur.Type = typeof(string);

                if (prev != null)
                {
                    prev.Child = cur;
                    cur.Parent = prev;
                }

                prev = cur;
                t = cur.Type;
            }
            return prev;
        }

        /// <summary>
        /// Sets the selection of every row, so rows that do not match are deselected. Matching uses
        /// Equals, and the view scrolls to each match in turn, ending on the last one. Returns
        /// whether any row matched.
        /// </summary>
        public bool SelectItem<T>(T item)
        {
            bool res = false;
            foreach (DataGridViewRow row in Rows)
            {
                T o = GetBoundItem<T>(row);
                row.Selected = o != null && o.Equals(item);
                if (row.Selected)
                {
                    FirstDisplayedScrollingRowIndex = row.Index;
                    res = true;
                }
            }
            return res;
        }

        public object Model
        {
            get
            {
                return this.DataSource;
            }
            set
            {
                this.DataSource = value;
            }
        }

        /// <summary>
        /// Nastavení zdroje
        /// </summary>
        public void Bind(object o)
        {
            this.DataSource = o;
        }
        /// <summary>
        /// Binding enumerace
        /// </summary>
        public void Bind<T>(IEnumerable<T> data, string primaryKey, string[] cols = null, string[] labels = null)
        {
            // Default columns are all public field names followed by all public property names.
            Type t = typeof(T);

            //cols
            if (cols == null)
                cols = t.GetFields().OfType<FieldInfo>().Select(o => o.Name).Union(t.GetProperties().Select(o => o.Name)).ToArray();

            //datatable
            var dt = GetDataTable(t, primaryKey,cols);

            // The key is added so it is always read, even when it is not displayed.
            string[] cols2 = cols.Union(new string[] { primaryKey }).Distinct().ToArray();
            var dict = GetColMappings(t, cols2);

            //naplnění            
            foreach (T o in data)
            {
                DataRow row = dt.NewRow();
                foreach (string s in cols2)
                {
                    // Reset for each column, because the inner loop switches t to the runtime type
                    // of intermediate values.
                    t = typeof(T);

                    object o2 = o;
                    var cm = dict[s];
                    // The first segment is read on typeof(T) and deeper ones on the runtime type
                    // of the previous value. A null anywhere in the chain stores DBNull and stops
                    // the walk.
                    while (true)
                    {
                        if (cm.IsProperty)
                            o2 = t.GetProperty(cm.Name).GetValue(o2, null);
                        else
                            o2 = t.GetField(cm.Name).GetValue(o2);
                        if (o2 == null)
                        {
                            o2 = DBNull.Value;
                            break;
                        }
                        cm = cm.Child;
                        if (cm == null)
                            break;
                        t = o2.GetType();
                    }

                    // Matches the string column type that GetColMapping chose for byte[].
                    if (o2 is byte[])
                        o2 = ConvertUtil.ByteArrayToHexString((byte[])o2, false, true);

                    row[s] = o2;
                }
                // The object itself goes into the last column, named after the type.
                row[typeof(T).Name] = o;
                dt.Rows.Add(row);
            }
            // Grid columns are generated in table column order: the cols in their union order,
            // then the key if it was not among them, then the object column. Labels are applied by
            // index in that order.
            AutoGenerateColumns = true;

            DataSource = dt;

            if (labels != null)
            {
                for (int i = 0; i < labels.Length; i++)
                {
                    Columns[i].HeaderText = labels[i];
                }
            }
            // The last generated column is the object column. The key column is hidden when it was
            // added only for the constraint.
            int last = Columns.Count - 1;
            Columns[last].Visible = false; //nema smysl ukazovat tento sloupec            
            if (!cols.Contains(primaryKey))
                Columns[primaryKey].Visible = false;
            // This runs after DataSource is assigned, so it replaces any manager InitSearch
            // created in the DataSourceChanged handler. A searcher created there keeps the earlier
            // manager.
            DgvFilterManager = new DgvFilterManager(this);
        }           
      
        public T GetItem<T>(int rowIndex)
        {
            // An index outside the rows gives default(T).
            if (rowIndex >= 0 && rowIndex < Rows.Count)
                return GetBoundItem<T>(Rows[rowIndex]);
            return default(T);
        }

        public T GetSelectedItem<T>()
        {
            // Gives default(T) when nothing is selected.
            if (SelectedRows.Count>0)
                return GetBoundItem<T>(SelectedRows[0]);
            return default(T);
        }

        public T[] GetSelectedItems<T>()
        {
            var res=new List<T>();
            foreach (DataGridViewRow row in SelectedRows)
                res.Add(GetBoundItem<T>(row));
            return res.ToArray();
        }

        public DataRow GetSelectedDataRow()
        {
            return GetSelectedDataRows().FirstOrDefault();
        }

        /// <summary>
        /// Only for grids bound to a DataTable; any other bound item fails the DataRowView cast.
        /// </summary>
        public DataRow[] GetSelectedDataRows()
        {
            var res = new List<DataRow>();
            foreach (DataGridViewRow row in SelectedRows)
                res.Add((DataRow)((DataRowView)row.DataBoundItem).Row);
               
            return res.ToArray();
        }

        public DataRow GetDataRow(int index)
        {
            var row = this.Rows[index];
            return ((DataRowView)row.DataBoundItem).Row;
        }

        public DataRow GetDataRow(DataGridViewRow row)
        {
            return ((DataRowView)row.DataBoundItem).Row;
        }
       
        /// <summary>
        /// For DataRowView rows, typeof(T).Name selects the column, so T must be the type used in
        /// Bind&lt;T&gt;. A different T looks up a different column name. A DBNull there gives
        /// default(T). Rows of other sources cast DataBoundItem straight to T.
        /// </summary>
        public T GetBoundItem<T>(DataGridViewRow dgvr)
        {
            //pokud nastavím items jako datasource a sloupec nevygeneruji přes Columns ale chci k objektu, tak.. 
            var dr = dgvr.DataBoundItem as DataRowView;
            if (dr!=null)
            {
                DataRow row = dr.Row;
                if (row[typeof(T).Name] is System.DBNull)
                    return default(T);
                return (T)row[typeof(T).Name];
            }                      
            return (T)dgvr.DataBoundItem;
        }

        #region init drag&drop

        /// <summary>
        /// Box around the mouse-down point. A drag starts only when the mouse leaves it with the
        /// left button held; Rectangle.Empty means the press was not on a row.
        /// </summary>
        Rectangle dragBoxFromMouseDown;
        int rowIndexFromMouseDown;
        int rowIndexOfItemUnderMouseToDrop;

        /// <summary>
        /// Wires row reordering by drag and drop, and also a DataError handler that traces grid
        /// data errors and suppresses their exceptions. Dropping moves the item inside the
        /// DataSource IList; sources of any other kind are left unchanged. Both behaviours exist
        /// only after this method is called.
        /// </summary>
        public void InitDragDropSupport()
        {
            this.AllowDrop = true;

            this.MouseDown += new MouseEventHandler
                (delegate(object sender, MouseEventArgs e)
                    {
                        rowIndexFromMouseDown = this.HitTest(e.X, e.Y).RowIndex;
                        if (rowIndexFromMouseDown != -1)
                        {
                            // Remember the point where the mouse down occurred. 
                            // The DragSize indicates the size that the mouse can move 
                            // before a drag event should be started.                
                            Size dragSize = SystemInformation.DragSize;

                            // Create a rectangle using the DragSize, with the mouse position being
                            // at the center of the rectangle.
                            dragBoxFromMouseDown = new Rectangle(
                                new Point(e.X - (dragSize.Width / 2),
                                                    e.Y - (dragSize.Height / 2)), dragSize);
                        }
                        else
                            // Reset the rectangle if the mouse is not over a row.
                            dragBoxFromMouseDown = Rectangle.Empty;
                    }
                 );

            this.MouseMove += new MouseEventHandler
                (delegate(object sender, MouseEventArgs e)
                {
                    if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
                    {
                        // Proceed with the drag and drop, passing in the row.                    
                        if (dragBoxFromMouseDown != Rectangle.Empty &&
                                        !dragBoxFromMouseDown.Contains(e.X, e.Y))
                        {
                            // The drag payload is the row, but the drop handler ignores it and
                            // uses the stored rowIndexFromMouseDown.
                            this.DoDragDrop(this.Rows[rowIndexFromMouseDown], DragDropEffects.Move);
                        }
                    }
                }
            );


            this.DragOver += new DragEventHandler(delegate(object sender, DragEventArgs e)
            {
                e.Effect = DragDropEffects.Move;
            });

            DragDrop += new DragEventHandler
                (delegate(object sender, DragEventArgs e)
                    {
                        // The mouse locations are relative to the screen, so they must be
                        // converted to client coordinates.

                        Point clientPoint = this.PointToClient(new Point(e.X, e.Y));

                        // Get the row index of the item the mouse is below. 

                        rowIndexOfItemUnderMouseToDrop =
                            this.HitTest(clientPoint.X, clientPoint.Y).RowIndex;

                        // A drop outside any row moves the item to the top.
                        if (rowIndexOfItemUnderMouseToDrop == -1)
                            rowIndexOfItemUnderMouseToDrop = 0;

                        // If the drag operation was a move then remove and insert the row.
                        if (e.Effect == DragDropEffects.Move)
                        {
                            try
                            {
                                IList l = this.DataSource as IList;
                                if (l != null)
                                {
                                    // The target index is applied after removal. For example, with
                                    // [A,B,C] and a drag from 0 to 2, A is removed to give [B,C]
                                    // and then inserted at 2 to give [B,C,A].
                                    object o = l[rowIndexFromMouseDown];
                                    l.RemoveAt(rowIndexFromMouseDown);
                                    l.Insert(rowIndexOfItemUnderMouseToDrop, o);
                                }
                            }
                            catch (Exception ex)
                            {
                                Trace.WriteLine(ex);
                            }
                        }
                    });
            DataError += new DataGridViewDataErrorEventHandler(delegate(object sender, DataGridViewDataErrorEventArgs e)
            {
                Trace.WriteLine("DataGridViewEx.DataError: RowIndex=" + e.RowIndex + " ColumnIndex=" + e.ColumnIndex + " " + e.Exception);
                e.ThrowException = false;
            });
        }
        #endregion   

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only sets the control's Name; components stays null, so Dispose has nothing extra to
        /// release.
        /// </summary>
        private void InitializeComponent()
        {
            this.Name = "DataGridViewEx";
        }

    }
}
