/*
 * Tests SqlObjectMapper on a fresh SQL CE database file for each test. The tests cover the schema
 * created from a Table description, bulk insert through a DataTable, reads with a filter, instance
 * caching and provider-specific create scripts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using obvaRel.Util;
using Xunit;

namespace obvaRelUtil.Tests
{
    /// <summary>
    /// Implements IGuidId, which the read test relies on when the same row comes back as the same
    /// instance.
    /// </summary>
    public class Pacient : IGuidId
    {
        public Guid Id { get; set; }
        public string Jmeno { get; set; }
        public DateTime? Narozen { get; set; }
        public int Navstevy { get; set; }
    }

    /// <summary>
    /// The four overrides each describe the same four columns: id, jmeno, narozen and navstevy. The
    /// names must agree across the bulk-copy mappings, the DataTable, the Table definition and
    /// ReadSingleRow, or inserts and reads will miss columns.
    /// </summary>
    class PacientMapper : SqlObjectMapper<Pacient>
    {
        public override void InitSqlBulkCopy(SqlBulkCopy copy)
        {
            copy.DestinationTableName = "[pacient]";
            // Maps each source column to the destination column of the same name.
            foreach (var c in new[] { "id", "jmeno", "narozen", "navstevy" }) copy.ColumnMappings.Add(c, c);
        }

        public override DataTable ToDataTable(IEnumerable<Pacient> data)
        {
            var dt = new DataTable();
            dt.Columns.Add("id", typeof(Guid));
            dt.Columns.Add("jmeno", typeof(string));
            dt.Columns.Add("narozen", typeof(DateTime));
            dt.Columns.Add("navstevy", typeof(int));
            // A null Narozen boxes to null, and ?? turns it into DBNull.Value, which a DataTable
            // row needs for a missing value.
            foreach (var p in data) dt.Rows.Add(p.Id, p.Jmeno, (object)p.Narozen ?? DBNull.Value, p.Navstevy);
            return dt;
        }

        /// <summary>
        /// The SELECT text is generated from the same Table definition that creates the schema.
        /// </summary>
        public override string GetSelectStatement() { return PacientTable().GetSelectScript(); }

        public override Pacient ReadSingleRow(IDataRecord r)
        {
            return new Pacient {
                Id = (Guid)r["id"], Jmeno = (string)r["jmeno"],
                Narozen = r["narozen"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(r["narozen"]),
                Navstevy = Convert.ToInt32(r["navstevy"])
            };
        }

        /// <summary>
        /// One definition serves both schema creation and the select statement.
        /// </summary>
        internal static Table PacientTable()
        {
            var t = new Table { Name = "pacient" };
            // Column flags drive the script: the primary key, NVarChar(50) from Length, a nullable
            // DateTime, and NOT NULL DEFAULT 0 for the non-nullable int.
            t.Columns.Add(new Table.Column { Name = "id", Type = typeof(Guid), IsPrimaryKey = true });
            t.Columns.Add(new Table.Column { Name = "jmeno", Type = typeof(string), Length = 50 });
            t.Columns.Add(new Table.Column { Name = "narozen", Type = typeof(DateTime), IsNullable = true });
            t.Columns.Add(new Table.Column { Name = "navstevy", Type = typeof(int) });
            return t;
        }
    }

    public class SqlMapperTests
    {
        static SqlObjectMapperContext NewDb()
        {
            var file = Path.Combine(Path.GetTempPath(), "db_" + Guid.NewGuid().ToString("N") + ".sdf");
            var ctx = SqlObjectMapperContext.Create(DbProviderNamesEnum.SqlCe, DbUtil.GetConnectionString(DbProviderNamesEnum.SqlCe, file), null);
            var schema = new DbSchema();
            schema.Tables.Add(PacientMapper.PacientTable());
            // Each create statement is executed as its own command on one open connection.
            using (var conn = ctx.GetOpenedConnection())
                foreach (var sql in schema.GetCreateScriptStatements(DbProviderNamesEnum.SqlCe))
                    using (var cmd = ctx.GetCommand(sql, conn)) cmd.ExecuteNonQuery();
            return ctx;
        }

        [Fact]
        public void CreateTableInsertAndReadBack()
        {
            var ctx = NewDb();
            var mapper = new PacientMapper { Ctx = ctx };
            var a = new Pacient { Id = Guid.NewGuid(), Jmeno = "Jan Novák", Narozen = new DateTime(1980, 5, 1), Navstevy = 3 };
            var b = new Pacient { Id = Guid.NewGuid(), Jmeno = "Eva", Navstevy = 0 };

            mapper.Insert(new[] { a, b });

            // With the cache off, Read goes to the database and returns freshly built objects.
            mapper.UseCache = false;
            // Ordering by name puts Eva first and Jan Novák second.
            var read = mapper.Read().OrderBy(o => o.Jmeno).ToArray();
            Assert.Equal(new[] { "Eva", "Jan Novák" }, read.Select(o => o.Jmeno));
            Assert.Equal(a.Id, read[1].Id);
            Assert.Equal(a.Narozen, read[1].Narozen);
            // b's missing birth date was stored as DBNull and reads back as null.
            Assert.Null(read[0].Narozen);
            Assert.Equal(3, read[1].Navstevy);
        }

        [Fact]
        public void ReadFilterAndCacheByGuid()
        {
            var ctx = NewDb();
            var mapper = new PacientMapper { Ctx = ctx };
            var a = new Pacient { Id = Guid.NewGuid(), Jmeno = "Jan", Navstevy = 1 };
            mapper.Insert(a);

            // UseCache is left as constructed, and the second, unfiltered read must return the
            // same instance as the first.
            var first = mapper.Read("jmeno='Jan'").Single();
            var second = mapper.Read().Single();

            Assert.Same(first, second);
            // A filter that matches no row yields an empty result.
            Assert.Empty(mapper.Read("jmeno='Petr'"));
        }

        [Fact]
        public void CreateScriptPerProvider()
        {
            var t = PacientMapper.PacientTable();
            // The expected script has one column per line, indented by a tab and separated by
            // CRLF. Non-nullable columns are NOT NULL, the int gets DEFAULT 0, and the nullable
            // DateTime has no constraint.
            Assert.Equal("CREATE TABLE [pacient](\r\n\t[id] UniqueIdentifier NOT NULL PRIMARY KEY,\r\n\t[jmeno] NVarChar(50) NOT NULL,\r\n\t[narozen] DateTime,\r\n\t[navstevy] Int NOT NULL DEFAULT 0\r\n)",
                t.GetCreateScript(DbProviderNamesEnum.SqlCe));
            var text = new Table { Name = "t" };
            text.Columns.Add(new Table.Column { Name = "s", Type = typeof(string), IsNullable = true });
            // A nullable string without a Length becomes NTEXT.
            Assert.Contains("[s] NTEXT", text.GetCreateScript(DbProviderNamesEnum.SqlCe));
            // Create rejects Npgsql with NotSupportedException, even with an empty connection
            // string.
            Assert.Throws<NotSupportedException>(() => SqlObjectMapperContext.Create(DbProviderNamesEnum.Npgsql, "", null));
        }
    }
}
