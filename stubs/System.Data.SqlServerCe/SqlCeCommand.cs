// Stand-in for SQL Server Compact's SqlCeCommand (see SqlCeConnection.cs): each run hands the
// translated text and the parameter values to a SQLite command on the same connection and transaction.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeCommand : DbCommand
    {
        private readonly SqlCeParameterCollection parameters = new SqlCeParameterCollection();

        public SqlCeCommand()
        {
            CommandText = "";
            CommandType = CommandType.Text;
            UpdatedRowSource = UpdateRowSource.Both;
        }

        public SqlCeCommand(string commandText) : this()
        {
            CommandText = commandText;
        }

        public SqlCeCommand(string commandText, SqlCeConnection connection) : this(commandText)
        {
            Connection = connection;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new SqlCeConnection Connection { get; set; }
        public new SqlCeTransaction Transaction { get; set; }
        public new SqlCeParameterCollection Parameters { get { return parameters; } }

        protected override DbConnection DbConnection
        {
            get { return Connection; }
            set { Connection = (SqlCeConnection)value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return Transaction; }
            set { Transaction = (SqlCeTransaction)value; }
        }

        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        protected override DbParameter CreateDbParameter()
        {
            return new SqlCeParameter();
        }

        public override void Cancel() { }

        public override void Prepare() { }

        public override int ExecuteNonQuery()
        {
            return Run(command => command.ExecuteNonQuery());
        }

        public override object ExecuteScalar()
        {
            return Run(command => command.ExecuteScalar());
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return Run(command => command.ExecuteReader(behavior));
        }

        private SqliteCommand ToSqlite()
        {
            if (Connection == null || Connection.Sqlite == null)
                throw new InvalidOperationException("The command needs an open connection.");
            // CommandType is never checked, so a TableDirect command's text is sent to SQLite as
            // SQL. SQL CE would open the named table instead.
            var command = new SqliteCommand(SqlCeDialect.Translate(CommandText), Connection.Sqlite,
                Transaction == null ? null : Transaction.Sqlite);
            foreach (SqlCeParameter parameter in parameters)
                command.Parameters.Add(new SqliteParameter(parameter.ParameterName, parameter.Value ?? DBNull.Value));
            return command;
        }

        private T Run<T>(Func<SqliteCommand, T> run)
        {
            SqliteCommand command = ToSqlite();
            try
            {
                return run(command);
            }
            catch (SqliteException e)
            {
                throw new SqlCeException(e);
            }
            finally
            {
                // With a reader still open, SQLite leaves the disposal to the reader's Close.
                command.Dispose();
            }
        }
    }
}
