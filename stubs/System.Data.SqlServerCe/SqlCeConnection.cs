// Stand-in for Microsoft SQL Server Compact 3.5 (System.Data.SqlServerCe), a Windows-only engine
// that no registry serves: the same class names over SQLite through Mono.Data.Sqlite. The database
// is the SQLite file named by "Data Source"; "Max Database Size" and the other SQL CE keys are
// accepted and ignored; GUIDs are kept as text. SqlCeDialect.cs turns the SQL CE forms the
// program's SQL uses into SQLite's; every SQLite error comes out as SqlCeException.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>Соединение с файлом базы данных.</summary>
    public sealed class SqlCeConnection : DbConnection
    {
        private string connectionString = "";
        internal SqliteConnection Sqlite { get; private set; }

        static SqlCeConnection()
        {
            SqlCeDialect.RegisterFunctions();
        }

        public SqlCeConnection() { }

        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                if (Sqlite != null)
                    throw new InvalidOperationException("The connection is open.");
                connectionString = value ?? "";
            }
        }

        public override string Database { get { return ""; } }
        public override string DataSource { get { return FilePath(connectionString); } }
        public override string ServerVersion { get { return "3.5"; } }
        public override ConnectionState State { get { return Sqlite == null ? ConnectionState.Closed : Sqlite.State; } }

        /// <summary>Opens the file; as in SQL CE, a file that does not exist is not created here (see SqlCeEngine).</summary>
        public override void Open()
        {
            if (Sqlite != null)
                throw new InvalidOperationException("The connection is already open.");
            var sqlite = new SqliteConnection(SqliteConnectionString(connectionString, true));
            try
            {
                sqlite.Open();
            }
            catch (SqliteException e)
            {
                sqlite.Dispose();
                throw new SqlCeException(e);
            }
            Sqlite = sqlite;
        }

        public override void Close()
        {
            if (Sqlite != null)
            {
                Sqlite.Dispose();
                Sqlite = null;
            }
        }

        public new SqlCeCommand CreateCommand()
        {
            return new SqlCeCommand { Connection = this };
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        public new SqlCeTransaction BeginTransaction()
        {
            return BeginTransaction(IsolationLevel.Unspecified);
        }

        public new SqlCeTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            return (SqlCeTransaction)BeginDbTransaction(isolationLevel);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            if (Sqlite == null)
                throw new InvalidOperationException("The connection is not open.");
            try
            {
                return new SqlCeTransaction(this, Sqlite.BeginTransaction());
            }
            catch (SqliteException e)
            {
                throw new SqlCeException(e);
            }
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }

        internal static string FilePath(string sqlCeConnectionString)
        {
            var keys = new DbConnectionStringBuilder { ConnectionString = sqlCeConnectionString };
            object path;
            return keys.TryGetValue("Data Source", out path) ? (string)path : "";
        }

        internal static string SqliteConnectionString(string sqlCeConnectionString, bool failIfMissing)
        {
            var keys = new DbConnectionStringBuilder();
            keys["Data Source"] = FilePath(sqlCeConnectionString);
            keys["BinaryGUID"] = "False";
            keys["FailIfMissing"] = failIfMissing ? "True" : "False";
            return keys.ConnectionString;
        }
    }
}
