// Stand-in for SQL Server Compact's SqlCeTransaction (see SqlCeConnection.cs): a SQLite transaction.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeTransaction : DbTransaction
    {
        private readonly SqlCeConnection connection;
        internal SqliteTransaction Sqlite { get; private set; }

        internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction sqlite)
        {
            this.connection = connection;
            Sqlite = sqlite;
        }

        public new SqlCeConnection Connection { get { return connection; } }
        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Sqlite.IsolationLevel; } }

        /// <summary>
        /// This stub has only the parameterless Commit; SQL Server Compact's SqlCeTransaction also
        /// offers Commit(CommitMode).
        /// </summary>
        public override void Commit()
        {
            try { Sqlite.Commit(); }
            catch (SqliteException e) { throw new SqlCeException(e); }
        }

        public override void Rollback()
        {
            try { Sqlite.Rollback(); }
            catch (SqliteException e) { throw new SqlCeException(e); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Sqlite.Dispose();
            base.Dispose(disposing);
        }
    }
}
