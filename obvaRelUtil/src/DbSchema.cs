/*
 * Builds the ordered SQL statements that create the schema's tables, and optionally drop them
 * first. Every foreign-key constraint is emitted only after all tables are created.
 * GetCreateScript joins the statements into one script.
 */
using System.Collections.Generic;
using System.Linq;

namespace obvaRel.Util
{
	public class DbSchema
	{
		public const string DropAllConstraintsSqlServer = @"DECLARE @sql NVARCHAR(MAX) = N'';
SELECT @sql += N'
ALTER TABLE ' + QUOTENAME(OBJECT_SCHEMA_NAME(parent_object_id))
    + '.' + QUOTENAME(OBJECT_NAME(parent_object_id)) +
    ' DROP CONSTRAINT ' + QUOTENAME(name) + ';'
FROM sys.foreign_keys;
EXEC sp_executesql @sql;";

		public List<Table> Tables = new List<Table>();

		public string[] GetCreateScriptStatements(DbProviderNamesEnum dbProvider = DbProviderNamesEnum.SqlServer, bool withDrop = false)
		{
			var list = new List<string>();

			if (withDrop)
			{
				// Only SQL Server gets the constraint drop before the table drops; other providers
				// go straight to the table drops.
				if (dbProvider == DbProviderNamesEnum.SqlServer) list.Add(DropAllConstraintsSqlServer);
				foreach (var t in Tables)
				{
					list.Add(t.GetDropScript());
				}
			}

			foreach (var t in Tables)
			{
				list.Add(t.GetCreateScript(dbProvider));
			}
			// Constraints come after every CREATE, so a referenced table exists whatever its
			// position in Tables.
			var constraints = Tables.SelectMany(t => t.GetCreateConstraintsScript());
			foreach (var constraint in constraints) list.Add(constraint);
			var ret = list.ToArray();
			return ret;
		}

		public string GetCreateScript(DbProviderNamesEnum dbProvider = DbProviderNamesEnum.SqlServer, bool withDrop = false)
		{
			// Statements are separated by CRLF.
			return LinqUtil.Join(GetCreateScriptStatements(dbProvider, withDrop), "\r\n");
		}
	}
}
