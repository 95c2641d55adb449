using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.Data.Common;
using System.Numerics;

namespace obvaRel.Util
{
	/// <summary>
	/// Provide an enumerable list of items from a database
	/// </summary>
	/// <typeparam name="T">Item type</typeparam>
	public abstract class SqlObjectMapper<T> : IEnumerable<T>
	{
		public SqlObjectMapperContext Ctx;
		public bool UseCache = true;

		public string ConnectionString
		{
			get { return Ctx.ConnectionString; }
			set { Ctx.ConnectionString = value; }
		}

		protected SqlObjectMapper() { }

		/// <summary>
		/// Configure SQL bulk copy source and destination
		/// </summary>
		/// <param name="copy">SqlBulkCopy to configure</param>
		public abstract void InitSqlBulkCopy(SqlBulkCopy copy);

		/// <summary>
		/// Convert data to DataTable
		/// </summary>
		/// <param name="data">Data to convert</param>
		/// <returns>DataTable</returns>
		public abstract DataTable ToDataTable(IEnumerable<T> data);

		/// <summary>
		/// Get SQL statement to read item from database
		/// </summary>
		/// <returns>SQL SELECT statement</returns>
		public abstract string GetSelectStatement();

		/// <summary>
		/// Read single row of data to object
		/// </summary>
		/// <param name="dataRecord">Data to read</param>
		/// <returns>Item instance</returns>
		public abstract T ReadSingleRow(IDataRecord dataRecord);

		/// <summary>
		/// Enumerate all items from database
		/// </summary>
		/// <returns>Item enumerator</returns>
		public IEnumerator<T> GetEnumerator()
		{
			foreach ( T item in Read() )
			{
				yield return item;
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		/// <summary>
		/// Read item with child items which were selected in query
		/// </summary>
		/// <param name="item">Item to read child items</param>
		public virtual void ReadReferencedObjects(T item) { }

		/// <summary>
		/// Bulk insert data
		/// </summary>
		/// <param name="data">Data to insert</param>
		public void Insert( T data ) { Insert( new T[] { data } ); }

		/// <summary>
		/// Bulk insert data
		/// </summary>
		/// <param name="data">Data to insert</param>
		public void Insert( IEnumerable<T> data )
		{
			// The connection is created empty; WriteToServer is relied on to supply the actual
			// connection.
			using ( SqlBulkCopy copy = new SqlBulkCopy( new SqlConnection() ) )
			{
				InitSqlBulkCopy( copy );
				Ctx.WriteToServer( copy, ToDataTable( data ) );
			}
		}

		/// <summary>
		/// Read data from database
		/// </summary>
		/// <param name="filter">Query filter</param>
		/// <param name="connection">Connection to use or null for new ones</param>
		/// <param name="transaction">Database transaction to use for all DB operations, null if none</param>
		/// <returns>Items read from database</returns>
		public IEnumerable<T> Read( string filter = null, DbConnection connection = null, DbTransaction transaction = null )
		{
			// A connection opened here is owned by this method and disposed after enumeration
			// finishes; a caller-supplied connection is left open for the caller.
			bool closeConnection = ( connection == null );
			if ( closeConnection ) connection = Ctx.GetOpenedConnection();
			try
			{

			string sql = GetSelectStatement();
			// The filter is appended as raw SQL text, so the select statement must not already
			// contain a where clause.
			if ( filter != null ) sql += " where " + filter;
			Trace.WriteLine( "SqlObjectMapper.Read: " + sql );
			using ( var command = Ctx.GetCommand( sql, connection ) )
			{
				command.Transaction = transaction;
				// Read is an iterator, so the query runs only when enumeration starts, and the
				// reader stays open while the caller consumes items.
				using ( var dataReader = command.ExecuteReader() )
				{
				while ( dataReader.Read() )
				{
					bool cachedItem = false;
					T item = ReadSingleRow( dataReader );

					//
					// Try from cache
					var idItem = item as IGuidId;
					if ( UseCache && idItem != null )
					{
						object cached;
						if ( Ctx.Cache.TryGetValue( idItem.Id, out cached ) )
						{
							cachedItem = true;
							yield return ( T ) cached;
						} else
						{
							// The item is cached before its referenced objects are read, so a
							// nested read of the same Id during ReadReferencedObjects gets this
							// instance.
							Ctx.Cache.Add( idItem.Id, item );
						}
					}

					//
					// Fill from referenced tables
					if ( !cachedItem )
					{
						ReadReferencedObjects( item );
						if ( Ctx.ItemCreated != null ) Ctx.ItemCreated( item );
						yield return item;
					}
				}
				dataReader.Close();
				}
			}
			}
			finally
			{
				// This also runs when enumeration is abandoned early.
				if ( closeConnection ) connection.Dispose();
			}
		}
	}
}
