/*
 * Reads DataSet1 tables from a SQL Server Compact database and writes row changes back with SQL
 * built at run time. The non-generic base class owns the connection, the optional transaction and
 * the data adapter. Update(DataRow[]) sends each row to an INSERT, UPDATE or DELETE keyed on the
 * first primary key column, then accepts the row. Inserts replace a negative auto-increment key
 * with the next free key and carry it into child rows. The generic class adds typed Fill, GetData
 * and Update, and each empty partial class binds these to one table.
 */
namespace PObjects.DataSet1TableAdapters
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlServerCe;

    /// <summary>
    /// Адаптер таблицы DataSet1: читает таблицу базы данных и записывает в нее изменения строк
    /// (добавление, изменение и удаление по ключу). Пока соединение не задано, адаптер берет строку
    /// подключения Database1ConnectionString при каждом обращении: она меняется во время работы.
    /// </summary>
    public abstract class DataSet1TableAdapter : System.ComponentModel.Component
    {
        /// <summary>
        /// Created lazily by Adapter; here it serves Fill and supplies the
        /// AcceptChangesDuringUpdate flag.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        /// <summary>
        /// Connection assigned from outside; null means the default connection is used.
        /// </summary>
        private SqlCeConnection _connection;
        /// <summary>
        /// Created on first use; its connection string is reloaded from settings whenever it is
        /// read while closed.
        /// </summary>
        private SqlCeConnection _defaultConnection;
        /// <summary>
        /// Attached to every command made by NewCommand, so it must be set before Fill or Update
        /// for those statements to run inside it.
        /// </summary>
        private SqlCeTransaction _transaction;

        protected DataSet1TableAdapter(string tableName)
        {
            // TableName names both the DataTable looked up in the dataset and the database table
            // in the generated SQL.
            TableName = tableName;
            // True by default, so Fill replaces the table contents instead of appending to them.
            ClearBeforeFill = true;
        }

        public string TableName { get; private set; }

        public bool ClearBeforeFill { get; set; }

        internal SqlCeDataAdapter Adapter
        {
            get
            {
                if (_adapter == null)
                    _adapter = new SqlCeDataAdapter();
                return _adapter;
            }
        }

        internal SqlCeConnection Connection
        {
            get
            {
                if (_connection != null)
                    return _connection;
                if (_defaultConnection == null)
                    _defaultConnection = new SqlCeConnection();
                // A connection string is reassigned only while the connection is closed. An open
                // default connection keeps the string it was opened with, and a closed one picks
                // up the current setting on each read.
                if (_defaultConnection.State == ConnectionState.Closed)
                    _defaultConnection.ConnectionString = (string)Properties.Settings.Default["Database1ConnectionString"];
                return _defaultConnection;
            }
            // Assigning the default connection back stores null, so the adapter keeps treating it
            // as the default and keeps refreshing its string.
            set { _connection = value == _defaultConnection ? null : value; }
        }

        internal SqlCeTransaction Transaction
        {
            get { return _transaction; }
            set { _transaction = value; }
        }

        protected int FillTable(DataTable dataTable)
        {
            // The SELECT is rebuilt on every call, so it uses the current Connection and
            // Transaction.
            Adapter.SelectCommand = NewCommand("SELECT * FROM [" + TableName + "]");
            if (ClearBeforeFill)
                dataTable.Clear();
            // Returns the number of rows the data adapter added or refreshed; Fill opens and
            // closes a closed connection by itself.
            return Adapter.Fill(dataTable);
        }

        public virtual int Update(DataSet1 dataSet)
        {
            return Update(dataSet.Tables[TableName]);
        }

        public virtual int Update(DataTable dataTable)
        {
            // Only added, modified and deleted rows go on to Update, in the order Select returns
            // them, with no parent-child ordering.
            return Update(dataTable.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted));
        }

        public virtual int Update(DataRow dataRow)
        {
            return Update(new[] { dataRow });
        }

        /// <summary>
        /// Записывает строки; новая строка с временным (отрицательным) ключом получает следующий
        /// ключ таблицы, и он переносится в подчиненные строки.
        /// </summary>
        public virtual int Update(DataRow[] dataRows)
        {
            // An empty array returns before the connection is touched.
            if (dataRows.Length == 0)
                return 0;
            SqlCeConnection connection = Connection;
            // The connection is opened only if it was closed, and closed in finally only if it was
            // opened here, so a caller's open connection and its transaction stay open.
            bool opened = connection.State == ConnectionState.Closed;
            if (opened)
                connection.Open();
            try
            {
                // All rows must belong to the first row's table. That table must have a primary
                // key, and only its first column is used.
                DataTable table = dataRows[0].Table;
                DataColumn key = table.PrimaryKey[0];
                // The column list is read from the database once per call and shared by all rows.
                List<DataColumn> columns = DatabaseColumns(table);
                int result = 0;
                foreach (DataRow row in dataRows)
                {
                    // Unchanged and detached rows reach the continue, so they are neither counted
                    // nor accepted.
                    if (row.RowState == DataRowState.Added)
                        result += Insert(row, key, columns);
                    else if (row.RowState == DataRowState.Modified)
                        result += Execute(row, UpdateCommand(row, key, columns));
                    else if (row.RowState == DataRowState.Deleted)
                        result += Execute(row, KeyCommand(NewCommand(""), "DELETE FROM [" + TableName + "]", row, key));
                    else
                        continue;
                    // With accepting on, which is the data adapter default, each row is accepted
                    // right after its statement: added and modified rows become unchanged, and
                    // deleted rows leave the table. If a later row throws, the rows before it stay
                    // accepted.
                    if (Adapter.AcceptChangesDuringUpdate)
                        row.AcceptChanges();
                }
                return result;
            }
            finally
            {
                if (opened)
                    connection.Close();
            }
        }

        private SqlCeCommand NewCommand(string text)
        {
            // Each command reads Connection when it is created, so an adapter with no connection
            // set uses the default one.
            return new SqlCeCommand(text, Connection) { Transaction = _transaction };
        }

        /// <summary>Столбцы таблицы, которые есть в базе данных (вычисляемые и столбцы набора данных пропускаются)</summary>
        private List<DataColumn> DatabaseColumns(DataTable table)
        {
            List<DataColumn> columns = new List<DataColumn>();
            // WHERE 1 = 0 returns no rows but still reports the database columns, in database
            // order.
            using (IDataReader reader = NewCommand("SELECT * FROM [" + TableName + "] WHERE 1 = 0").ExecuteReader())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // Columns are matched by name. Database columns missing from the DataTable are
                    // skipped, and expression columns are left out because the dataset computes
                    // their values.
                    DataColumn column = table.Columns[reader.GetName(i)];
                    if (column != null && column.Expression.Length == 0)
                        columns.Add(column);
                }
            }
            return columns;
        }

        private int Insert(DataRow row, DataColumn key, List<DataColumn> columns)
        {
            // Временный ключ новой строки заменяется следующим свободным ключом таблицы
            bool newKey = key.AutoIncrement && (int)row[key] < 0;
            // Example: a new row with key -3 in a table whose largest stored key is 41 gets 42,
            // and an empty table gives 1 through COALESCE. A key of 0 or more is written as it
            // stands. The cast requires an Int32 key whenever AutoIncrement is set.
            object id = newKey ? (object)(System.Convert.ToInt32(NewCommand("SELECT COALESCE(MAX([" + key.ColumnName + "]), 0) + 1 FROM [" + TableName + "]").ExecuteScalar())) : row[key];
            List<string> names = new List<string>();
            List<string> values = new List<string>();
            SqlCeCommand command = NewCommand("");
            foreach (DataColumn column in columns)
            {
                names.Add("[" + column.ColumnName + "]");
                // Parameters are named @p0, @p1 and so on in column order, matching the names
                // list.
                values.Add("@p" + values.Count);
                // The key column is given the chosen id, while the row itself still holds the
                // temporary key during the INSERT.
                command.Parameters.AddWithValue(values[values.Count - 1], column == key ? id : row[column]);
            }
            command.CommandText = "INSERT INTO [" + TableName + "] (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", values) + ")";
            int result = command.ExecuteNonQuery();
            if (newKey)
            {
                // Связи набора данных без ограничений: новый ключ переносится в подчиненные строки
                List<KeyValuePair<DataRow, DataColumn>> children = new List<KeyValuePair<DataRow, DataColumn>>();
                // Children are collected before the key changes, because GetChildRows finds them
                // by the parent's current key value. Only the first column of each relation is
                // compared and set.
                foreach (DataRelation relation in row.Table.ChildRelations)
                {
                    if (relation.ParentColumns[0] == key)
                    {
                        foreach (DataRow child in row.GetChildRows(relation))
                            children.Add(new KeyValuePair<DataRow, DataColumn>(child, relation.ChildColumns[0]));
                    }
                }
                // Continuing the example, the row and every collected child now hold 42 instead of
                // -3.
                row[key] = id;
                foreach (KeyValuePair<DataRow, DataColumn> child in children)
                    child.Key[child.Value] = id;
            }
            return result;
        }

        private SqlCeCommand UpdateCommand(DataRow row, DataColumn key, List<DataColumn> columns)
        {
            // Builds a SET clause for every database column except the key, numbering parameters
            // by the number of clauses so far (@p0, @p1, ...), then appends the key condition.
            List<string> sets = new List<string>();
            SqlCeCommand command = NewCommand("");
            foreach (DataColumn column in columns)
            {
                if (column == key)
                    continue;
                sets.Add("[" + column.ColumnName + "] = @p" + sets.Count);
                command.Parameters.AddWithValue("@p" + (sets.Count - 1), row[column]);
            }
            return KeyCommand(command, "UPDATE [" + TableName + "] SET " + string.Join(", ", sets), row, key);
        }

        private static SqlCeCommand KeyCommand(SqlCeCommand command, string text, DataRow row, DataColumn key)
        {
            // Every UPDATE and DELETE targets only the record with the given key.
            command.CommandText = text + " WHERE [" + key.ColumnName + "] = @key";
            // The Original version is used because a deleted row has no current values, and
            // because it still finds the stored record if the key was edited in the dataset.
            command.Parameters.AddWithValue("@key", row[key, DataRowVersion.Original]);
            return command;
        }

        private static int Execute(DataRow row, SqlCeCommand command)
        {
            int result = command.ExecuteNonQuery();
            // Zero affected records means no record with that key was found; the exception carries
            // the row. Inserts do not pass through this check.
            if (result == 0)
                throw new DBConcurrencyException("Нарушение параллелизма: команда затронула 0 из ожидаемых 1 записей.", null, new[] { row });
            return result;
        }
    }

    /// <summary>Адаптер типизированной таблицы: Fill, GetData и Update с ее типом</summary>
    public abstract class DataSet1TableAdapter<TTable> : DataSet1TableAdapter where TTable : DataTable, new()
    {
        /// <summary>
        /// A throwaway TTable instance supplies the table name, so each typed adapter needs only
        /// its type argument.
        /// </summary>
        protected DataSet1TableAdapter() : base(new TTable().TableName) { }

        public virtual int Fill(TTable dataTable)
        {
            return FillTable(dataTable);
        }

        public virtual TTable GetData()
        {
            // Returns a fresh table and drops the row count from FillTable; ClearBeforeFill has no
            // visible effect on a new, empty table.
            TTable dataTable = new TTable();
            FillTable(dataTable);
            return dataTable;
        }

        public virtual int Update(TTable dataTable)
        {
            // Resolves to the DataTable overload, which selects the added, modified and deleted
            // rows.
            return base.Update(dataTable);
        }
    }

    public partial class AF_ADDOBJTableAdapter : DataSet1TableAdapter<DataSet1.AF_ADDOBJDataTable> { }
    public partial class CP_ALLOW_USETableAdapter : DataSet1TableAdapter<DataSet1.CP_ALLOW_USEDataTable> { }
    public partial class CP_ASSETS_OBJECTTableAdapter : DataSet1TableAdapter<DataSet1.CP_ASSETS_OBJECTDataTable> { }
    public partial class CP_AUTO_BRANDTableAdapter : DataSet1TableAdapter<DataSet1.CP_AUTO_BRANDDataTable> { }
    public partial class CP_AUTO_PURPOSETableAdapter : DataSet1TableAdapter<DataSet1.CP_AUTO_PURPOSEDataTable> { }
    public partial class CP_AUTONOMOUSTableAdapter : DataSet1TableAdapter<DataSet1.CP_AUTONOMOUSDataTable> { }
    public partial class CP_LAND_CATEGORYTableAdapter : DataSet1TableAdapter<DataSet1.CP_LAND_CATEGORYDataTable> { }
    public partial class CP_LEGAL_MODETableAdapter : DataSet1TableAdapter<DataSet1.CP_LEGAL_MODEDataTable> { }
    public partial class CP_LISTTableAdapter : DataSet1TableAdapter<DataSet1.CP_LISTDataTable> { }
    public partial class CP_OBJECT_STATUSTableAdapter : DataSet1TableAdapter<DataSet1.CP_OBJECT_STATUSDataTable> { }
    public partial class CP_OFFICE_TYPETableAdapter : DataSet1TableAdapter<DataSet1.CP_OFFICE_TYPEDataTable> { }
    public partial class CP_OKOFTableAdapter : DataSet1TableAdapter<DataSet1.CP_OKOFDataTable> { }
    public partial class CP_OKTMOTableAdapter : DataSet1TableAdapter<DataSet1.CP_OKTMODataTable> { }
    public partial class CP_PROPERTY_TYPETableAdapter : DataSet1TableAdapter<DataSet1.CP_PROPERTY_TYPEDataTable> { }
    public partial class CP_PURPOSE_OBJECTTableAdapter : DataSet1TableAdapter<DataSet1.CP_PURPOSE_OBJECTDataTable> { }
    public partial class CP_REQUEST_UPD_TYPETableAdapter : DataSet1TableAdapter<DataSet1.CP_REQUEST_UPD_TYPEDataTable> { }
    public partial class CP_SIZE_TYPETableAdapter : DataSet1TableAdapter<DataSet1.CP_SIZE_TYPEDataTable> { }
    public partial class CP_STATUSTableAdapter : DataSet1TableAdapter<DataSet1.CP_STATUSDataTable> { }
    public partial class CP_SUBJECTTableAdapter : DataSet1TableAdapter<DataSet1.CP_SUBJECTDataTable> { }
    public partial class CP_SUBJECT_CHANGETableAdapter : DataSet1TableAdapter<DataSet1.CP_SUBJECT_CHANGEDataTable> { }
    public partial class CP_TERRITORIAL_ZONETableAdapter : DataSet1TableAdapter<DataSet1.CP_TERRITORIAL_ZONEDataTable> { }
    public partial class GR_DECISION_TYPETableAdapter : DataSet1TableAdapter<DataSet1.GR_DECISION_TYPEDataTable> { }
    public partial class IE_DOC_TABLETableAdapter : DataSet1TableAdapter<DataSet1.IE_DOC_TABLEDataTable> { }
    public partial class IE_DOC_TYPETableAdapter : DataSet1TableAdapter<DataSet1.IE_DOC_TYPEDataTable> { }
    public partial class IE_EVENTS_STATUSTableAdapter : DataSet1TableAdapter<DataSet1.IE_EVENTS_STATUSDataTable> { }
    public partial class IE_EVENTS_TYPETableAdapter : DataSet1TableAdapter<DataSet1.IE_EVENTS_TYPEDataTable> { }
    public partial class IE_SUBJECT_LISTTableAdapter : DataSet1TableAdapter<DataSet1.IE_SUBJECT_LISTDataTable> { }
    public partial class LogTableAdapter : DataSet1TableAdapter<DataSet1.LogDataTable> { }
    public partial class OR_ADDRES_TYPETableAdapter : DataSet1TableAdapter<DataSet1.OR_ADDRES_TYPEDataTable> { }
    public partial class OR_ADRESSTableAdapter : DataSet1TableAdapter<DataSet1.OR_ADRESSDataTable> { }
    public partial class OR_ATDTableAdapter : DataSet1TableAdapter<DataSet1.OR_ATDDataTable> { }
    public partial class OR_ATD_ADDOBJTableAdapter : DataSet1TableAdapter<DataSet1.OR_ATD_ADDOBJDataTable> { }
    public partial class OR_ATFTableAdapter : DataSet1TableAdapter<DataSet1.OR_ATFDataTable> { }
    public partial class OR_DOCUMENTTableAdapter : DataSet1TableAdapter<DataSet1.OR_DOCUMENTDataTable> { }
    public partial class OR_DOCUMENT_DOCTableAdapter : DataSet1TableAdapter<DataSet1.OR_DOCUMENT_DOCDataTable> { }
    public partial class OR_DOCUMENT_LISTTableAdapter : DataSet1TableAdapter<DataSet1.OR_DOCUMENT_LISTDataTable> { }
    public partial class OR_DOCUMENT_LIST_UPDATETableAdapter : DataSet1TableAdapter<DataSet1.OR_DOCUMENT_LIST_UPDATEDataTable> { }
    public partial class OR_DOCUMENT_TYPETableAdapter : DataSet1TableAdapter<DataSet1.OR_DOCUMENT_TYPEDataTable> { }
    public partial class OR_MESUREMENT_TYPETableAdapter : DataSet1TableAdapter<DataSet1.OR_MESUREMENT_TYPEDataTable> { }
    public partial class OR_MESUREMENT_UNITTableAdapter : DataSet1TableAdapter<DataSet1.OR_MESUREMENT_UNITDataTable> { }
    public partial class OR_OPERATION_LANDTableAdapter : DataSet1TableAdapter<DataSet1.OR_OPERATION_LANDDataTable> { }
    public partial class OR_PROJECTTableAdapter : DataSet1TableAdapter<DataSet1.OR_PROJECTDataTable> { }
    public partial class OR_REGION_CATEGORYTableAdapter : DataSet1TableAdapter<DataSet1.OR_REGION_CATEGORYDataTable> { }
    public partial class OR_STREETTableAdapter : DataSet1TableAdapter<DataSet1.OR_STREETDataTable> { }
    public partial class OR_STREET_ADDOBJTableAdapter : DataSet1TableAdapter<DataSet1.OR_STREET_ADDOBJDataTable> { }
    public partial class OR_TYPE_OBJ_LISTTableAdapter : DataSet1TableAdapter<DataSet1.OR_TYPE_OBJ_LISTDataTable> { }
    public partial class SettingsTableAdapter : DataSet1TableAdapter<DataSet1.SettingsDataTable> { }
}
