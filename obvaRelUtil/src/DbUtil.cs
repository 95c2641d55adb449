using System;
using System.Data.SqlClient;

namespace obvaRel.Util
{   
    // pojmenovano Dbprovider, a ne Db, jelikoz je mame to tu casto Db
    public static class DbProviderNames
    {
        public const string Npgsql = "Npgsql";
        public const string NpgsqlEfCore = "Npgsql.EntityFrameworkCore.PostgreSQL";
        public const string Mssql = "System.Data.SqlClient";
        public const string MssqlEfCore = "Microsoft.EntityFrameworkCore.SqlServer";
        public const string SqlCe = "System.Data.SqlServerCe.3.5";

        /// <summary>
        /// Only the three listed enum values map; the EF Core names are never returned here.
        /// </summary>
        public static string GetName(DbProviderNamesEnum provider)
        {
            if (provider == DbProviderNamesEnum.Npgsql)
                return Npgsql;
            else if (provider == DbProviderNamesEnum.SqlServer)
                return Mssql;
            else if (provider == DbProviderNamesEnum.SqlCe)
                return SqlCe;
            else
                throw new Exception($"Unknown provider: {provider}");
        }
    }

    public static class DbUtil
    {
        /// <summary>
        /// Jelikoz nepouzivame connectionstring s nazvem databaze, musim se pripojit k databazi master,
        /// a pote zjistim, zda DB existuje.
        /// </summary>
        /// <param name="connectionStringMaster"></param>
        /// <param name="databaseName"></param>
        public static bool SqlServerDbExists(string connectionStringMaster, string databaseName)
        {

            using (var conn = new SqlConnection(connectionStringMaster))
            {
                using (var cmd = new SqlCommand("SELECT db_id(@databaseName)", conn))
                {
                    // Null is sent as an empty name, which yields no id and so false.
                    cmd.Parameters.AddWithValue("@databaseName", databaseName ?? string.Empty);
                    conn.Open();
                    // db_id returns NULL for an unknown database, which arrives as DBNull.Value.
                    return !(cmd.ExecuteScalar() == DBNull.Value);
                }
            }
        }

        public static string GetConnectionString(DbProviderNamesEnum dbProvider, string fileName)
        {
            if (dbProvider == DbProviderNamesEnum.SqlCe)
            {
                // ve skutecnosti velikost uz ve skutecnosti asi neni horni limit
                return "Data Source=" + fileName + ";Max Database Size=4091;";
            }
            else
                throw new Exception($"Provider not supported: {dbProvider}");
        }

        public static string GetConnectionStringSqlServerExpress(string dbName)
        {
            // Uses Windows authentication against the local SQLExpress instance.
            return @"Server=.\SQLExpress;Trusted_Connection=Yes;Database=" + dbName;
        }

        // Disabled constrainy. Pozor nefunguje na tabulky ktere jsou pouzity vlastnimi custom cizimi klici!
        public static void DisableConstraints(string connectionString)
        {
            using (var conn = new SqlConnection(connectionString))
            {
                conn.Open();
                using (var comm = new SqlCommand(@"EXEC sp_MSforeachtable ""ALTER TABLE ? NOCHECK CONSTRAINT all""", conn))
                {
                    comm.ExecuteNonQuery();
                }
            }
        }

        // Znovu-Eneabled constrainy
        // http://stackoverflow.com/a/12631272/713638
        // ? pokud selze, mrknout do databaze ktera polozka to neproslo
        public static void EnableConstraints(string connectionString)
        {
            using (var conn = new SqlConnection(connectionString))
            {
                conn.Open();
                // WITH CHECK rechecks existing rows, so the call fails if any row violates one.
                using (var comm = new SqlCommand(@"exec sp_MSforeachtable ""ALTER TABLE ? WITH CHECK CHECK CONSTRAINT all""", conn))
                {
                    comm.ExecuteNonQuery();
                }
            }
        }
    }
}
