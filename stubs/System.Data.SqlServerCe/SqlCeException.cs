// Stand-in for SQL Server Compact's SqlCeException (see SqlCeConnection.cs): carries the SQLite error.
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    [Serializable]
    public sealed class SqlCeException : DbException
    {
        public SqlCeException(string message) : base(message) { }

        public SqlCeException(Exception inner) : base(inner.Message, inner) { }
    }
}
