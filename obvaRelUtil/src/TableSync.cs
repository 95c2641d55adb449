/*
 * Keeps one DataTable up to date from one or more registered sources, each a delegate that returns
 * the rows changed since a given time. Rows are matched through an id column of type T, indexed in
 * _rowById. The first registered table becomes the shared table and later ones are merged into it.
 * When Invoke is set, syncing and merging run through it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace obvaRel.Util {
public class TableSync<T> {
	public DataTable Table;
	public class DataSource {
		public DateTime LastUpdateRequest;
		public ChangeQueryDlg ChangeQuery;
	}
	Dictionary<object,DataSource> DataSources=new Dictionary<object,DataSource>();
	public delegate DataTable ChangeQueryDlg(DateTime lastUpdateRequest);
	public void RegisterDataSource(object key, DataTable dt, ChangeQueryDlg changeQuery, DateTime? lastUpdateRequest = null) {
		// Dictionary.Add throws if the key is already registered; with no time given, only changes
		// after registration are requested.
		DataSources.Add(key, new DataSource{ ChangeQuery=changeQuery,LastUpdateRequest=lastUpdateRequest ?? DateTime.Now });
		if (Table==null) SetTable(dt); else MergeTable(dt);
	}
	readonly Dictionary<T,DataRow> _rowById=new Dictionary<T,DataRow>();
	readonly string ColIdName;
	public TableSync(string colIdName){
		if (colIdName==null) throw new ArgumentNullException("colIdName");
		ColIdName=colIdName;
	}
	void SetTable(DataTable dt) {
		Table=dt;
		foreach (DataRow r in Table.Rows) {
			// Duplicate ids in the first table throw here.
			_rowById.Add((T)r[ColIdName], r);
		}
	}
	public Action<Action> Invoke;
	public void Sync(object key = null) {
		if (Invoke!=null) Invoke(()=> _Sync(key)); else _Sync(key);
	}
	void _Sync(object key = null) {
		// A null key needs exactly one registered source, otherwise Single throws.
		var ds = key==null ? DataSources.Values.Single() : DataSources[key];
		// The time is taken before the query runs, so changes made while it runs are requested
		// again on the next sync.
		var now=DateTime.Now;
		var dt=ds.ChangeQuery(ds.LastUpdateRequest);
		if (dt.Rows.Count>0) MergeTable(dt);
		ds.LastUpdateRequest=now;
	}
	void MergeTable(System.Data.DataTable dt) {
		if (Invoke!=null) Invoke(()=> _MergeTable(dt)); else _MergeTable(dt);
	}
	void _MergeTable(System.Data.DataTable dt) {
		lock (_rowById) {
			foreach (DataRow r in dt.Rows) {
				DataRow nr=null;
				var id=(T)r[ColIdName];
				var isNew=!_rowById.TryGetValue(id, out nr);
				if (isNew) {
					nr=Table.NewRow();
					_rowById.Add(id, nr);
				}
				// Deleted or detached existing rows are skipped. Values are copied by column
				// position, so incoming tables need the same column order.
				if (isNew || (nr.RowState!=DataRowState.Deleted && nr.RowState!=DataRowState.Detached)) {
					for (var colIdx=0; colIdx<r.ItemArray.Length; colIdx++) {
						// Cleared so the assignment below also works on read-only columns.
						Table.Columns[colIdx].ReadOnly=false;
						if (!nr[colIdx].Equals(r[colIdx])) nr[colIdx]=r[colIdx];
					}
				}

				if (isNew) {
					Table.Rows.Add(nr);
				}
			}
		}
	}
}
}
