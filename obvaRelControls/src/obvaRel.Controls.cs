/*
 * Windows Forms helpers. DateTimePicker subclasses show their date as year, month or day typed
 * values, or as a nullable DateTime, and clamp every assigned value to the control's supported
 * range before it reaches the base control. The static grid helpers bind a DataTable to a
 * DataGridView through a DataView wrapped in a BindingSource. Selection and lookup helpers then
 * reach back through DataRowView to the underlying DataRow, so they expect a grid bound that way.
 * FileView opens a file through a callback, through its path, or by writing its bytes to a temp
 * folder.
 */
namespace obvaRel.Controls
{
	public class DatePicker : System.Windows.Forms.DateTimePicker
	{
		/// <summary>
		/// Hides the base DateTime Value. The getter wraps the control's current date, and the
		/// setter clamps to MinimumDateTime/MaximumDateTime so the base setter gets an in-range
		/// date.
		/// </summary>
		public obvaRel.Xsd.AtomicTypes.Date Value
		{
			get
			{
				return new obvaRel.Xsd.AtomicTypes.Date { Value = base.Value };
			}
			set
			{
				if (value.Value < MinimumDateTime) value.Value = MinimumDateTime;
				if (value.Value > MaximumDateTime) value.Value = MaximumDateTime;
				base.Value = value.Value;
			}
		}
		public DatePicker()
		{
			Format = System.Windows.Forms.DateTimePickerFormat.Short;
		}
	}
	public class NullableDatePicker : System.Windows.Forms.DateTimePicker
	{
		/// <summary>
		/// Cached value; null means "not yet read", and the getter then fills it from the control.
		/// </summary>
		private System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _Value;
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> Value
		{
			get
			{
				System.Nullable<obvaRel.Xsd.AtomicTypes.Date> current = _Value;
				System.Nullable<obvaRel.Xsd.AtomicTypes.Date> result;
				// After a null was assigned, the next read returns the date the control still
				// shows, not null, and caches it.
				if (!current.HasValue)
				{
					result = _Value = new System.Nullable<obvaRel.Xsd.AtomicTypes.Date>((obvaRel.Xsd.AtomicTypes.Date)base.Value);
				}
				else
				{
					result = new System.Nullable<obvaRel.Xsd.AtomicTypes.Date>(current.GetValueOrDefault());
				}
				return result;
			}
			set
			{
				_Value = value;
				// A null assignment only clears the cache; the control keeps showing its previous
				// date.
				if (value.HasValue)
				{
					if (value.Value.Value < MinimumDateTime) _Value = new System.Nullable<obvaRel.Xsd.AtomicTypes.Date>(new obvaRel.Xsd.AtomicTypes.Date { Value = MinimumDateTime });
					if (value.Value.Value > MaximumDateTime) _Value = new System.Nullable<obvaRel.Xsd.AtomicTypes.Date>(new obvaRel.Xsd.AtomicTypes.Date { Value = MaximumDateTime });
					// Assigning base.Value raises OnValueChanged when the date differs, which
					// rewrites _Value from the control.
					base.Value = _Value.Value.Value;
				}
			}
		}
		/// <summary>
		/// Keeps the cache in step with edits made in the control. It runs before the base raises
		/// ValueChanged, so handlers reading Value see the new date.
		/// </summary>
		protected override void OnValueChanged(System.EventArgs eventargs)
		{
			_Value = new System.Nullable<obvaRel.Xsd.AtomicTypes.Date>(new obvaRel.Xsd.AtomicTypes.Date { Value = base.Value });
			base.OnValueChanged(eventargs);
		}
		public NullableDatePicker()
		{
			Format = System.Windows.Forms.DateTimePickerFormat.Short;
		}
	}
	public class YearPicker : System.Windows.Forms.DateTimePicker
	{
		public obvaRel.Xsd.AtomicTypes.Year Value
		{
			get
			{
				return new obvaRel.Xsd.AtomicTypes.Year { Value = base.Value };
			}
			set
			{
				if (value.Value < MinimumDateTime) value.Value = MinimumDateTime;
				if (value.Value > MaximumDateTime) value.Value = MaximumDateTime;
				base.Value = value.Value;
			}
		}
		public YearPicker()
		{
			// The custom "yyyy" format with ShowUpDown shows only the year, changed by spin
			// buttons instead of a calendar drop-down.
			Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			CustomFormat = "yyyy";
			ShowUpDown = true;
		}
	}
	public class NullableYearPicker : System.Windows.Forms.DateTimePicker
	{
		private System.Nullable<obvaRel.Xsd.AtomicTypes.Year> _Value;
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Year> Value
		{
			get
			{
				// Reads the control directly rather than _Value, so this getter never returns
				// null.
				return new System.Nullable<obvaRel.Xsd.AtomicTypes.Year>(new obvaRel.Xsd.AtomicTypes.Year { Value = base.Value });
			}
			set
			{
				// A null assignment is ignored; the control and the cache keep their previous
				// year.
				if (value.HasValue)
				{
					_Value = value;
					if (value.Value.Value < MinimumDateTime) _Value = new System.Nullable<obvaRel.Xsd.AtomicTypes.Year>(new obvaRel.Xsd.AtomicTypes.Year { Value = MinimumDateTime });
					if (value.Value.Value > MaximumDateTime) _Value = new System.Nullable<obvaRel.Xsd.AtomicTypes.Year>(new obvaRel.Xsd.AtomicTypes.Year { Value = MaximumDateTime });
					base.Value = _Value.Value.Value;
				}
			}
		}
		public NullableYearPicker()
		{
			Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			CustomFormat = "yyyy";
			ShowUpDown = true;
			// Seeds the cache from the control's initial date.
			_Value = new System.Nullable<obvaRel.Xsd.AtomicTypes.Year>(new obvaRel.Xsd.AtomicTypes.Year { Value = base.Value });
		}
	}
	public class YearMonthPicker : System.Windows.Forms.DateTimePicker
	{
		public obvaRel.Xsd.AtomicTypes.YearMonth Value
		{
			get
			{
				return new obvaRel.Xsd.AtomicTypes.YearMonth { Value = base.Value };
			}
			set
			{
				if (value.Value < MinimumDateTime) value.Value = MinimumDateTime;
				if (value.Value > MaximumDateTime) value.Value = MaximumDateTime;
				base.Value = value.Value;
			}
		}
		public YearMonthPicker()
		{
			Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			CustomFormat = "yyyy-MM";
		}
	}
	public class MonthDayPicker : System.Windows.Forms.DateTimePicker
	{
		public obvaRel.Xsd.AtomicTypes.MonthDay Value
		{
			get
			{
				return new obvaRel.Xsd.AtomicTypes.MonthDay { Value = base.Value };
			}
			set
			{
				if (value.Value < MinimumDateTime) value.Value = MinimumDateTime;
				if (value.Value > MaximumDateTime) value.Value = MaximumDateTime;
				base.Value = value.Value;
			}
		}
		public MonthDayPicker()
		{
			Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			CustomFormat = "MM-dd";
		}
	}
	public class MonthPicker : System.Windows.Forms.DateTimePicker
	{
		public obvaRel.Xsd.AtomicTypes.Month Value
		{
			get
			{
				return new obvaRel.Xsd.AtomicTypes.Month { Value = base.Value };
			}
			set
			{
				if (value.Value < MinimumDateTime) value.Value = MinimumDateTime;
				if (value.Value > MaximumDateTime) value.Value = MaximumDateTime;
				base.Value = value.Value;
			}
		}
		public MonthPicker()
		{
			Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			// Same "MM-dd" pattern as MonthDayPicker, so month and day are both shown.
			CustomFormat = "MM-dd";
		}
	}
	public class DayPicker : System.Windows.Forms.DateTimePicker
	{
		public obvaRel.Xsd.AtomicTypes.Day Value
		{
			get
			{
				return new obvaRel.Xsd.AtomicTypes.Day { Value = base.Value };
			}
			set
			{
				if (value.Value < MinimumDateTime) value.Value = MinimumDateTime;
				if (value.Value > MaximumDateTime) value.Value = MaximumDateTime;
				base.Value = value.Value;
			}
		}
		public DayPicker()
		{
			Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			// A lone "d" in a custom format shows the day of the month without a leading zero.
			CustomFormat = "d";
		}
	}
	public class DateTimePickerEx : System.Windows.Forms.DateTimePicker
	{
		/// <summary>
		/// The `new` property replaces the base Value for callers that use this type, and clamps
		/// out-of-range dates instead of letting the base setter reject them.
		/// </summary>
		public new System.DateTime Value
		{
			get
			{
				return base.Value;
			}
			set
			{
				if (value < MinimumDateTime) value = MinimumDateTime;
				if (value > MaximumDateTime) value = MaximumDateTime;
				base.Value = value;
			}
		}
	}
	public class NullableDateTimePickerEx : System.Windows.Forms.DateTimePicker
	{
		private System.Nullable<System.DateTime> _Value;
		public new System.Nullable<System.DateTime> Value
		{
			get
			{
				System.Nullable<System.DateTime> current = _Value;
				System.Nullable<System.DateTime> result;
				if (!current.HasValue)
				{
					result = _Value = new System.Nullable<System.DateTime>(base.Value);
				}
				else
				{
					result = new System.Nullable<System.DateTime>(current.GetValueOrDefault());
				}
				return result;
			}
			set
			{
				System.Nullable<System.DateTime> current = _Value;
				System.Nullable<System.DateTime> newValue = value;
				// Acts only on a real change. For example, stored 5 Jan and new 5 Jan are skipped,
				// and null after null is skipped. Null after a date, or a different date, goes
				// through.
				if (current.HasValue != newValue.HasValue || current.HasValue && current.GetValueOrDefault() != newValue.GetValueOrDefault())
				{
					_Value = value;
					// As with NullableDatePicker, assigning null leaves the control's date
					// unchanged; the getter later re-reads it.
					if (value.HasValue)
					{
						current = value;
						System.DateTime limit = MinimumDateTime;
						// The HasValue test always holds here, because the enclosing branch
						// already checked it.
						if (current.HasValue ? (current.GetValueOrDefault() < limit) : false)
						{
							value = new System.Nullable<System.DateTime>(MinimumDateTime);
						}
						current = value;
						limit = MaximumDateTime;
						if (current.HasValue ? (current.GetValueOrDefault() > limit) : false)
						{
							value = new System.Nullable<System.DateTime>(MaximumDateTime);
						}
						base.Value = value.Value;
					}
				}
			}
		}
		protected override void OnValueChanged(System.EventArgs eventargs)
		{
			_Value = new System.Nullable<System.DateTime>(base.Value);
			base.OnValueChanged(eventargs);
		}
	}
	public static class ExtensionMethods
	{
		public static void MsgBox(this System.Exception e)
		{
			// The full exception text, including the stack trace, goes to trace listeners; the
			// user sees only the message, under a fixed caption with an error icon.
			System.Diagnostics.Trace.TraceError(e.ToString());
			System.Windows.Forms.MessageBox.Show(e.Message, "Chyba", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
		}
		public static System.Collections.Generic.List<T> GetSelectedValues<T>(System.Windows.Forms.DataGridView dgv, string colName)
		{
			System.Collections.Generic.List<T> list = new System.Collections.Generic.List<T>();
			System.Collections.Generic.List<T> result;
			// With no selected rows, an empty list is returned.
			if (dgv.SelectedRows.Count <= 0)
			{
				result = list;
			}
			else
			{
				System.Windows.Forms.DataGridViewRowCollection rows = dgv.Rows;
				int num = 0;
				while (num < dgv.SelectedRows.Count)
				{
					int index = dgv.SelectedRows[num].Index;
					// Skips indices outside the row collection.
					if (index >= 0 && index < rows.Count)
					{
						// Requires the grid to be bound to a DataView-backed source, as BindTable
						// sets up; any other bound item fails this cast.
						System.Data.DataRow row = ((System.Data.DataRowView)rows[index].DataBoundItem).Row;
						if (row[colName] is System.DBNull)
						{
							// Database nulls become default(T), e.g. 0 for int or null for string.
							list.Add(default(T));
						}
						else
						{
							// Unboxing cast: T must match the column's stored type exactly, e.g.
							// an int column read as long throws InvalidCastException.
							list.Add((T)row[colName]);
						}
					}
					num++;
				}
				result = list;
			}
			return result;
		}
		public static void RegisterDeleteHandler(System.Windows.Forms.DataGridView dgv, System.Action<System.Windows.Forms.DataGridView> handler)
		{
			// Cancels the grid's built-in row deletion, so rows are removed only by what the
			// handler does.
			dgv.UserDeletingRow += delegate(object sender, System.Windows.Forms.DataGridViewRowCancelEventArgs ea)
			{
				ea.Cancel = true;
			};
			dgv.KeyDown += delegate(object sender, System.Windows.Forms.KeyEventArgs ea)
			{
				// Fires on every Delete key press in the grid, whatever is selected; the handler
				// receives the grid and decides what to remove.
				if (ea.KeyCode == System.Windows.Forms.Keys.Delete)
				{
					handler(dgv);
				}
			};
		}
		public static void RegisterDeleteHandlerWithConfirmation(System.Windows.Forms.DataGridView dgv, System.Action<System.Windows.Forms.DataGridView> handler, string text, string caption)
		{
			ExtensionMethods.RegisterDeleteHandler(dgv, delegate(System.Windows.Forms.DataGridView o)
			{
				// Only OK runs the handler; Cancel or closing the box does nothing.
				if (System.Windows.Forms.MessageBox.Show(text, caption, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.OK)
					handler(o);
			});
		}
		public static System.Data.DataRow GetRow(System.Windows.Forms.DataGridViewRow dgvr)
		{
			// Same DataRowView precondition as GetSelectedValues.
			return ((System.Data.DataRowView)dgvr.DataBoundItem).Row;
		}
		public static System.Collections.Generic.List<System.Data.DataRow> GetSelectedRows(System.Windows.Forms.DataGridView dgv)
		{
			// Copies the selection into an array first, so the loop works on a fixed snapshot.
			System.Windows.Forms.DataGridViewRow[] array = System.Linq.Enumerable.ToArray<System.Windows.Forms.DataGridViewRow>(System.Linq.Enumerable.Cast<System.Windows.Forms.DataGridViewRow>(dgv.SelectedRows));
			System.Collections.Generic.List<System.Data.DataRow> list = new System.Collections.Generic.List<System.Data.DataRow>();
			System.Collections.Generic.List<System.Data.DataRow> result;
			if (array.Length <= 0)
			{
				result = list;
			}
			else
			{
				System.Windows.Forms.DataGridViewRowCollection rows = dgv.Rows;
				for (int i = 0; i < array.Length; i++)
				{
					int index = array[i].Index;
					if (index >= 0 && index < rows.Count)
					{
						System.Data.DataRow row = ((System.Data.DataRowView)rows[index].DataBoundItem).Row;
						list.Add(row);
					}
				}
				result = list;
			}
			return result;
		}
		public static void CreateCols(System.Windows.Forms.DataGridView dgv, ColumnConfig[] cols)
		{
			// Auto-numbering applies only when every Index is 0, which is also true for an empty
			// array. Three configs all at 0 get 0, 1, 2. If any one is non-zero, all indexes are
			// used as given. The numbers are written into the caller's array.
			if (System.Linq.Enumerable.All<ColumnConfig>(cols, (ColumnConfig c) => c.Index == 0))
			{
				for (int i = 0; i < cols.Length; i++)
				{
					cols[i].Index = i;
				}
			}
			ColumnConfig[] array = cols;
			for (int i = 0; i < array.Length; i++)
			{
				ColumnConfig col = array[i];
				// DataMember names both the bound property and the column; Name becomes the header
				// text. A width of 0 falls back to 100 pixels.
				System.Windows.Forms.DataGridViewTextBoxColumn newCol = new System.Windows.Forms.DataGridViewTextBoxColumn
				{
					DataPropertyName = col.DataMember,
					HeaderText = col.Name,
					Name = col.DataMember,
					Width = ((col.Width == 0) ? 100 : col.Width),
					DisplayIndex = col.Index
				};
				// Sets the grid-wide default cell format to the general short date/time pattern;
				// it is set again on every pass.
				dgv.DefaultCellStyle.Format = "g";
				dgv.Columns.Add(newCol);
			}
		}
		private static void ApplyFilter(System.Data.DataView dv, TableConfig fldr)
		{
			try
			{
				bool hasGetWhere = fldr.GetWhere != null;
				// A GetWhere delegate takes precedence over the static Where text, so the filter
				// can be rebuilt from current state on each call.
				string text = hasGetWhere ? fldr.GetWhere() : fldr.Where;
				// Removes the N prefix from SQL Unicode literals not preceded by a word character,
				// because DataView filter syntax has no such prefix. Doubled quotes stay inside
				// the literal. Example: "Name = N'O''Neil' AND Id != 3" becomes "Name = 'O''Neil'
				// AND Id <> 3" after the next step.
				string text2 = System.Text.RegularExpressions.Regex.Replace(text, @"(?<!\w)N?'(?:[^']|'')*'", m => m.Value.StartsWith("N") ? m.Value.Substring(1) : m.Value);
				// DataView expressions use <> for inequality, not !=.
				string rowFilter = text2.Replace("!=", "<>");
				dv.RowFilter = rowFilter;
			}
			catch (System.Exception ex)
			{
				// Any failure, such as null filter text or an invalid expression, is only traced;
				// the view keeps whatever filter it had before.
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
		}
		public static void BindTable(System.Windows.Forms.DataGridView dgv, TableConfig fldr, System.Data.DataTable dt)
		{
			System.Data.DataView dataView = new System.Data.DataView(dt);
			ExtensionMethods.ApplyFilter(dataView, fldr);
			dataView.Sort = fldr.OrderBy;
			// The BindingSource over the DataView is the chain GetDataTable unwraps and the grid
			// helpers cast through.
			System.Windows.Forms.BindingSource dataSource = new System.Windows.Forms.BindingSource
			{
				DataSource = dataView
			};
			dgv.DataSource = dataSource;
			if (fldr.SubscribeTo != null)
			{
				foreach (System.ComponentModel.INotifyPropertyChanged current in fldr.SubscribeTo)
				{
					// Each change notification re-applies the filter to the same DataView. With
					// GetWhere, the rows shown follow the changed state without rebinding.
					current.PropertyChanged += delegate(object o, System.ComponentModel.PropertyChangedEventArgs e)
					{
						System.Diagnostics.Trace.WriteLine("Data source changed, applying filter...");
						ExtensionMethods.ApplyFilter(dataView, fldr);
					};
				}
			}
		}
		public static void BindTable(System.Windows.Forms.DataGridView dgv, TableConfig fldr, System.Func<string, System.Data.DataTable> tableProvider)
		{
			string query = fldr.Query;
			// Null or empty query text throws before the provider is called.
			if (string.IsNullOrEmpty(query))
			{
				throw new System.Exception("Query is empty");
			}
			System.Data.DataTable dataTable = tableProvider(query);
			ExtensionMethods.BindTable(dgv, fldr, dataTable);
		}
		public static System.Data.DataTable GetDataTable(System.Windows.Forms.DataGridView dgv)
		{
			object source = dgv.DataSource;
			// Unwraps BindingSource and DataView layers until the DataTable is reached. Any other
			// type in the chain throws with its type name.
			while (!(source is System.Data.DataTable))
			{
				System.Windows.Forms.BindingSource bindingSource = source as System.Windows.Forms.BindingSource;
				if (bindingSource != null)
				{
					source = bindingSource.DataSource;
				}
				else
				{
					System.Data.DataView dataView = source as System.Data.DataView;
					if (dataView == null)
					{
						throw new System.Exception("DataTable not found. Unsupported type " + source.GetType());
					}
					source = dataView.Table;
				}
			}
			return (System.Data.DataTable)source;
		}
		public static T Get<T>(System.Data.DataRow r, string colName)
		{
			object obj = r[colName];
			T result;
			if (obj == System.DBNull.Value)
			{
				result = default(T);
			}
			else
			{
				// Converts a binary column to Guid when Guid is requested; the Guid constructor
				// requires exactly 16 bytes.
				if (typeof(T) == typeof(System.Guid) && obj.GetType() == typeof(byte[]))
				{
					result = (T)((object)new System.Guid((byte[])obj));
				}
				else
				{
					if (typeof(T) == typeof(System.Guid?) && obj.GetType() == typeof(byte[]))
					{
						result = (T)((object)new System.Guid?(new System.Guid((byte[])obj)));
					}
					else
					{
						// Otherwise a direct unboxing cast, with the same exact-type requirement
						// as GetSelectedValues.
						result = (T)obj;
					}
				}
			}
			return result;
		}
		public static T[] GetValues<T>(System.Data.DataTable dt, string colName)
		{
			System.Collections.Generic.List<T> list = new System.Collections.Generic.List<T>();
			// One result per table row, in Rows order, read through Get<T>.
			foreach (System.Data.DataRow dataRow in dt.Rows)
			{
				list.Add(ExtensionMethods.Get<T>(dataRow, colName));
			}
			return list.ToArray();
		}
		public static T[] GetValues<T>(System.Data.DataTable dt, System.Func<System.Data.DataRow, T> rowConverter)
		{
			System.Collections.Generic.List<T> list = new System.Collections.Generic.List<T>();
			foreach (System.Data.DataRow dataRow in dt.Rows)
			{
				list.Add(rowConverter(dataRow));
			}
			return list.ToArray();
		}
	}
	/// <summary>
	/// Describes a file by path or in-memory bytes, plus optional callbacks. Only OpenWrapper is
	/// used here; Print, Save and Selected are left for callers.
	/// </summary>
	public class FileView
	{
		public delegate void OpenDlg();
		public string Name;
		public string Path;
		public byte[] Data;
		public FileView.OpenDlg Open;
		public FileView.OpenDlg Print;
		public System.Action<string> Save;
		public System.Action Selected;
		public void OpenWrapper()
		{
			try
			{
				// Order of precedence: the Open callback, then Path, then Data. If all three are
				// null, nothing happens.
				if (this.Open != null)
				{
					this.Open();
				}
				else
				{
					if (this.Path != null)
					{
						// Hands the path to Process.Start, leaving the choice of program to the
						// system.
						System.Diagnostics.Process.Start(this.Path);
					}
					else
					{
						if (this.Data != null)
						{
							string text = CommonApplicationData.CreateFolder("temp", false);
							// GetFileName drops any directory parts of Name, so the file always
							// lands directly in the temp folder. A file of the same name there is
							// overwritten.
							string text2 = System.IO.Path.Combine(text, System.IO.Path.GetFileName(this.Name));
							System.IO.File.WriteAllBytes(text2, this.Data);
							System.Diagnostics.Process.Start(text2);
						}
					}
				}
			}
			catch (System.Exception ex)
			{
				// Any failure from the callback, launching, or writing is shown to the user
				// instead of propagating.
				MessageBoxEx.Show(ex, false);
			}
		}
	}
}
