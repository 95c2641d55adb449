/*
 * Describes a database table as columns, keys and foreign-key references, and turns that
 * description into text: SQL for creating, altering, dropping and selecting, and C# source for a
 * row class with mapping and update methods. Column type text is built from the explicit DataType
 * or the CLR Type, then sized from TotalDigits, MaxLength or Length and adjusted per provider.
 * GetUpdateScript only has content after Diff has filled ColumnsAdded and ColumnsRemoved against
 * an earlier version of the table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlTypes;
using obvaRel.Util;
namespace obvaRel.Util {
[System.Diagnostics.DebuggerDisplayAttribute("{Name}")]
public class Table {
	public bool IsView;
	public string Name;
	public List<Column> Columns=new List<Column>();
	public List<Column> ColumnsAdded=new List<Column>();
	public List<Column> ColumnsRemoved=new List<Column>();
	/// <summary>
	/// Adds brackets unless the name already starts with '['; null or empty names come back
	/// unchanged, so "Orders" becomes "[Orders]".
	/// </summary>
	public string NameWithBrackets { get { return string.IsNullOrEmpty(Name)?Name:Name[0]=='['?Name:"["+Name+"]"; } }
	/// <summary>
	/// Columns are matched by name only, so a column whose type changed counts as neither added nor
	/// removed; results are appended to the existing lists.
	/// </summary>
	public void Diff(Table prevVersion) {
		var cols=Columns.Select(o => o.Name).ToHashSet();
		var prevCols=prevVersion.Columns.Select(o => o.Name).ToHashSet();
		ColumnsAdded.AddRange(Columns.Where(o => !prevCols.Contains(o.Name)));
		ColumnsRemoved.AddRange(prevVersion.Columns.Where(o => !cols.Contains(o.Name)));
	}
	[System.Diagnostics.DebuggerDisplayAttribute("{Name} {Type}")]
	public class Column {
		public string Name;
		public string NameWithBrackets { get { return string.IsNullOrEmpty(Name)?Name:Name[0]=='['?Name:"["+Name+"]"; } }
		string _maxLength;
		/// <summary>
		/// An explicitly set value wins, then MaxLengthInt (int.MaxValue gives "max"), then Length,
		/// else null, which means no size suffix.
		/// </summary>
		public string MaxLength { 
			get {
				if (_maxLength!=null) return _maxLength;
				if (MaxLengthInt!=null) return MaxLengthInt==int.MaxValue?"max":MaxLengthInt.Value.ToString();
				if (Length!=null) return Length.Value.ToString();
				return null;
			} set { _maxLength=value; }
		}
		public int? TotalDigits;
		public int? FractionDigits;
		public Type Type;
		public bool IsNullable;
		public bool IsPrimaryKey;
		public bool IsUnique;
		public List<Reference> References=new List<Reference>();
		public int? Length;
		int? _maxLengthInt;
		public int? MaxLengthInt;
		string _dataType;
		/// <summary>
		/// Without an explicit value the name comes from TypeUtil for the CLR Type, passing whether
		/// Length is unset.
		/// </summary>
		public string DataType { get { return _dataType??TypeUtil.GetSqlDbType(Type,Length==null).ToString(); } set { _dataType=value; } }
		/// <summary>
		/// Checks run in order: precision from TotalDigits (10 and 2 give "X(10, 2)", no
		/// FractionDigits gives scale 0), then a default (18, 6) for a bare Decimal, then the
		/// SqlCe/Sqlite large-type switch, then an optional size suffix.
		/// </summary>
		string GetDataTypeWithLength(DbProviderNamesEnum dbProvider) {
			if (TotalDigits!=null) {
				return FractionDigits!=null ? 
					string.Format("{0}({1}, {2})", DataType, TotalDigits, FractionDigits) :
					string.Format("{0}({1}, 0)", DataType, TotalDigits);
			} else if (DataType=="Decimal") return DataType+"(18, 6)";
			// This writes back to the column, so later reads of MaxLength also see the copied
			// Length.
			if (MaxLengthInt==null && Length!=null) MaxLengthInt=Length;
			if (dbProvider==DbProviderNamesEnum.SqlCe || dbProvider==DbProviderNamesEnum.Sqlite) {
				// Unsized or longer than 8000 bytes (say 9000) becomes IMAGE; strings switch to
				// NTEXT above 4000.
				if (Type==typeof(byte[]) && (MaxLengthInt==null||(MaxLengthInt??0)>8000)) return "IMAGE";
				if (Type==typeof(string) && (MaxLengthInt==null||(MaxLengthInt??0)>4000)) return "NTEXT";
			}
			// Guid columns never get a size suffix even if a length is known.
			return DataType+((string.IsNullOrEmpty(MaxLength)||Type==typeof(Guid)) ? "" : "("+MaxLength+")");
		}
		/// <summary>
		/// Non-nullable bool and int columns also get DEFAULT 0, so they can be added to tables
		/// that already hold rows.
		/// </summary>
		public string ToCreateScript(bool generatePrimaryKey,DbProviderNamesEnum dbProvider = DbProviderNamesEnum.SqlServer) {
			return NameWithBrackets+" "+GetDataTypeWithLength(dbProvider)+
				(IsNullable ? "" : " NOT NULL"+((Type==typeof(bool)||Type==typeof(int)) ? " DEFAULT 0" : ""))+
				(generatePrimaryKey&&IsPrimaryKey ? " PRIMARY KEY" : "")+
				(IsUnique ? " UNIQUE" : "");
		}
		/// <summary>
		/// One FOREIGN KEY clause per reference, naming this column and the referenced table and
		/// columns as stored on the constraint.
		/// </summary>
		public string[] GetCreateConstraintsScript() {
			return References.Select(fk => 
				string.Format("CONSTRAINT [{0}] FOREIGN KEY({1}) REFERENCES [{2}]({3})", fk.ConstraintName, 
					NameWithBrackets, fk.Constraint.TableName, string.Join(",", fk.Constraint.ColumnNames))
			).ToArray();
		}
	}
	public string[] GetCreateConstraintsScript() {
		return Columns.Where(c => c.References.Any()).SelectMany(c => c.GetCreateConstraintsScript().Select(s => "ALTER TABLE "+NameWithBrackets+" ADD "+s)).ToArray();
	}
	public class Constraint {
		public string Name;
		public string TableName;
		public List<string> ColumnNames=new List<string>();
		public Table Table;
	}
	public class Reference {
		public string ConstraintName;
		public Constraint Constraint;
	}
	/// <summary>
	/// A single key column is marked inline; two or more are left unmarked and collected into a
	/// trailing PRIMARY KEY(...) clause.
	/// </summary>
	public string GetCreateScript(DbProviderNamesEnum dbProvider = DbProviderNamesEnum.SqlServer) {
		var pkCols=Columns.Where(o => o.IsPrimaryKey).ToArray();
		var script=new List<string>{ "CREATE TABLE "+NameWithBrackets+"(" };
		var colScripts=new List<string>();
		colScripts.AddRange(Columns.Select(c => "\t"+c.ToCreateScript(pkCols.Length==1,dbProvider)));
		if (pkCols.Length>1) colScripts.Add("\tPRIMARY KEY("+Enumerable.Select(pkCols, o => o.NameWithBrackets).Join(", ")+")");
		script.Add(colScripts.Join(",\r\n"));
		script.Add(")");
		return script.Join("\r\n");
	}
	/// <summary>
	/// Added columns always use the SQL Server type rules and no inline key; Union also drops
	/// repeated statements.
	/// </summary>
	public string GetUpdateScript() {
		return ColumnsAdded.Select(o => "ALTER TABLE "+NameWithBrackets+" ADD "+o.ToCreateScript(false)+";")
		.Union(ColumnsRemoved.Select(o => "ALTER TABLE "+NameWithBrackets+" DROP COLUMN "+o.NameWithBrackets))
		.Join("\r\n");
	}
	public string GetSelectScript() { return "SELECT "+Columns.Select(o => o.Name).Join(", ")+" FROM "+Name; }
	/// <summary>
	/// The 'U' argument makes OBJECT_ID match only user tables, so a view of that name is not
	/// dropped.
	/// </summary>
	public string GetDropScript() { return "IF OBJECT_ID('dbo."+NameWithBrackets+"', 'U') IS NOT NULL DROP TABLE "+NameWithBrackets; }
	/// <summary>
	/// Produces C# source text whose parameters read properties of a variable o named exactly like
	/// the columns.
	/// </summary>
	public string GetInsertCsScript() {
		var cmd="insert into "+Name+"("+Columns.Select(o => o.Name).Join(", ")+") values ("+Columns.Select(o => "@"+o.Name).Join(", ")+")";
		return "ExecuteCommand(\r\n\t\""+cmd+"\",\r\n"+Columns.Select(o => "\tnew SqlParameter{ParameterName=\""+o.Name+"\", Value=o."+o.Name+"}").Join(",\r\n")+"\r\n);";
	}
	/// <summary>
	/// Uppercases the first character and each one after an underscore, then removes underscores:
	/// "order_line_id" gives "OrderLineId".
	/// </summary>
	public string ToCamelCase(string s) {
		if (string.IsNullOrEmpty(s)) return s;
		var ch=s.ToCharArray();
		ch[0]=char.ToUpperInvariant(ch[0]);
		for (var i=0; i<ch.Length-1; i++)
			if (ch[i]=='_') ch[i+1]=char.ToUpperInvariant(ch[i+1]);
		return new string(ch).Replace("_", "");
	}
	public string GetType(Column c) { return TypeUtil.GetClrTypeNameOrAlias(c.DataType, c.IsNullable); }
	string GetRowToObjectMethod() {
		var type=ToCamelCase(Name);
		// Nullable columns go through DBNullToDefault so DBNull does not break the cast; others
		// are cast directly.
		Func<Column, string> colToType = o => o.IsNullable ? "TypeUtil.DBNullToDefault<"+GetType(o)+">(r[\""+o.Name+"\"])" : "("+GetType(o)+")r[\""+o.Name+"\"]";
		var initCode="return new "+type+"{\r\n"+Columns.Select(o => "\t"+ToCamelCase(o.Name)+"="+colToType(o)).Join(",\r\n")+"\r\n};";
		var rowToClass="public static "+type+" RowTo"+type+"(DataRow r)  {\r\n"+initCode+"\r\n}";
		return rowToClass;
	}
	/// <summary>
	/// Non-key columns form the SET list and key columns the WHERE clause joined with "and"; every
	/// column is passed as a parameter.
	/// </summary>
	string GetUpdateMethod() {
		var type=ToCamelCase(Name);
		var cmd="db.ExecuteCommand("+
			"\r\n\t\""+
			"update "+Name+" set "+Columns.Where(o => !o.IsPrimaryKey).Select(o => o.Name+"=@"+o.Name).Join(", ")+
			" where "+Columns.Where(o => o.IsPrimaryKey).Select(o => o.Name+"=@"+o.Name).Join(" and ")+
			"\",\r\n"+
			Columns.Select(o => "\tnew SqlParameter{ParameterName=\""+o.Name+"\",Value="+ToCamelCase(o.Name)+"}").Join(",\r\n")+"\r\n"+
			");";
		// A column named exactly "timestamp" makes the generated method refresh its Timestamp
		// property before writing.
		if (Columns.Any(o => o.Name=="timestamp")) cmd="\tTimestamp=DateTime.Now;\r\n"+cmd;
		var rowToClass="public void Update(IExecuteCommand db)  {\r\n"+cmd+"\r\n}";
		return rowToClass;
	}
	public string GetRowToObjectScript() {
		var type=ToCamelCase(Name);
		var rowToClass=new[]{
			"public class "+type,
			"{",
			Columns.Select(o => "\tpublic "+GetType(o)+" "+ToCamelCase(o.Name)+"{get;set;}").Join("\r\n"),
			"",
			GetRowToObjectMethod(),
			GetUpdateMethod(),
			"}"};
		return rowToClass.Join("\r\n");
	}
}
}
