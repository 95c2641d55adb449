/*
 * Holds connection settings and creates connections, commands and parameters through the abstract
 * DbConnection, DbCommand and DbParameter types, so mapping code does not depend on one provider.
 * Create picks the subclass from DbProviderNamesEnum and copies both connection strings. The SQL
 * CE subclass also carries out bulk writes.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;

namespace obvaRel.Util
{
    public abstract class SqlObjectMapperContext
    {
        public string ConnectionString;
        public string ConnectionStringMaster;
        public string DbName;
        public DbProviderNamesEnum DbProvider;
        public Action<object> ItemCreated;

        public Dictionary<Guid, object> Cache = new Dictionary<Guid, object>();

        public abstract DbConnection GetOpenedConnection();

        public abstract DbCommand GetCommand(string sql = null, DbConnection conn = null, DbTransaction t = null);

        public abstract DbParameter GetParameter(string name = null, object value = null);

        public abstract void WriteToServer(SqlBulkCopy placeholder, DataTable dt);

        /// <summary>
        /// Only SqlServer and SqlCe are supported; any other value throws NotSupportedException
        /// with the value in its message.
        /// </summary>
        public static SqlObjectMapperContext Create(DbProviderNamesEnum dbProvider, string connectionString, string connectionStringMaster)
        {
            SqlObjectMapperContext ctx = null;
            if (dbProvider == DbProviderNamesEnum.SqlServer)            
                ctx = new SqlServerObjectMapperContext();
            
            else if (dbProvider == DbProviderNamesEnum.SqlCe)            
                ctx = new SqlCeObjectMapperContext();            
            else throw new NotSupportedException("" + dbProvider);

            ctx.ConnectionString = connectionString;
            ctx.ConnectionStringMaster = connectionStringMaster;                                    
            return ctx;
        }
    }
   

    public class SqlCeObjectMapperContext : SqlObjectMapperContext
    {
        /// <summary>
        /// Each call opens a new connection, which the caller must close.
        /// </summary>
        public override DbConnection GetOpenedConnection()
        {
            var conn = new SqlCeConnection(ConnectionString);
            conn.Open();
            return conn;
        }

        public override DbCommand GetCommand(string sql = null, DbConnection conn = null, DbTransaction t = null)
        {
            // conn and t must be SQL CE objects or null; other provider types fail the cast.
            return new SqlCeCommand(sql, (SqlCeConnection)conn, (SqlCeTransaction)t);
        }

        public override DbParameter GetParameter(string name=null, object value=null)
        {
           return new SqlCeParameter { ParameterName = name, Value = value };
        }

        /// <summary>
        /// The SqlBulkCopy argument only carries the table name and column mappings to copy.
        /// Brackets are stripped from the table name, so "[T]" becomes "T", and the write goes
        /// through the SQL CE bulk copy on the same connection string.
        /// </summary>
        public override void WriteToServer(SqlBulkCopy placeholder, DataTable dt)
        {            
            var bc = new ErikEJ.SqlCe.SqlCeBulkCopy(ConnectionString);
            bc.DestinationTableName = placeholder.DestinationTableName.Trim('[', ']');

            foreach (SqlBulkCopyColumnMapping map in placeholder.ColumnMappings){
                bc.ColumnMappings.Add(map.SourceColumn, map.DestinationColumn);
            }

            bc.WriteToServer(dt);
        }
    }
}
