// Stand-in for SQL Server Compact's SqlCeEngine (see SqlCeConnection.cs): creates the database file.
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeEngine : IDisposable
    {
        public SqlCeEngine(string connectionString)
        {
            LocalConnectionString = connectionString;
        }

        public string LocalConnectionString { get; set; }

        /// <summary>Creates an empty database file; like SQL CE, refuses a file that already exists.</summary>
        public void CreateDatabase()
        {
            string path = SqlCeConnection.FilePath(LocalConnectionString);
            if (File.Exists(path))
                throw new SqlCeException("The database file already exists: " + path);
            try
            {
                using (var sqlite = new SqliteConnection(SqlCeConnection.SqliteConnectionString(LocalConnectionString, false)))
                    sqlite.Open();
            }
            catch (SqliteException e)
            {
                throw new SqlCeException(e);
            }
        }

        public void Dispose() { }
    }
}
