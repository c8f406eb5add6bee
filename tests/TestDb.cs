using System;
using System.Data.SqlClient;

namespace Tests
{
    // Shared helper for tests that need a database: the SQL Server replacement (stubs/SqlServer) on
    // 127.0.0.1,$SQLSERVER_PORT (default 1433), user sa. Each test class uses its own database name.
    public static class TestDb
    {
        public static readonly string Port = Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433";

        /// <summary>Connection string to the master database.</summary>
        public static readonly string ConnectionString = $"Data Source=127.0.0.1,{Port};Initial Catalog=master;User ID=sa;Password=sa;Connect Timeout=15";

        public static string For(string database) => new SqlConnectionStringBuilder(ConnectionString) { InitialCatalog = database }.ConnectionString;

        /// <summary>Drops the database when it exists, creates it empty and returns its connection string.</summary>
        public static string Create(string database)
        {
            using (var c = new SqlConnection(ConnectionString))
            {
                c.Open();
                var cmd = new SqlCommand($"IF EXISTS (SELECT * FROM sys.databases WHERE name = @n) DROP DATABASE [{database}]; CREATE DATABASE [{database}]", c);
                cmd.Parameters.AddWithValue("@n", database);
                cmd.ExecuteNonQuery();
            }
            SqlConnection.ClearAllPools();
            return For(database);
        }
    }
}
