// Stand-in for SQL Server Compact's SqlCeDataAdapter (see SqlCeConnection.cs): the framework's
// DbDataAdapter Fill and Update over SqlCeCommand.
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// The real SQL CE adapter raises RowUpdating and RowUpdated events, but this one declares
    /// neither.
    /// </summary>
    public sealed class SqlCeDataAdapter : DbDataAdapter
    {
        public SqlCeDataAdapter() { }

        public SqlCeDataAdapter(SqlCeCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public SqlCeDataAdapter(string selectCommandText, SqlCeConnection connection)
            : this(new SqlCeCommand(selectCommandText, connection)) { }

        public new SqlCeCommand SelectCommand
        {
            get { return (SqlCeCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }

        public new SqlCeCommand InsertCommand
        {
            get { return (SqlCeCommand)base.InsertCommand; }
            set { base.InsertCommand = value; }
        }

        public new SqlCeCommand UpdateCommand
        {
            get { return (SqlCeCommand)base.UpdateCommand; }
            set { base.UpdateCommand = value; }
        }

        public new SqlCeCommand DeleteCommand
        {
            get { return (SqlCeCommand)base.DeleteCommand; }
            set { base.DeleteCommand = value; }
        }
    }
}
