/*
 * Coordinates the DataSet1 table adapters for a whole-dataset save. It holds one adapter per table
 * and lists them in a fixed parent-before-child order. It writes modified rows in that order and
 * deleted rows in reverse. Within a table, rows linked to rows of the same table are reordered by
 * depth, so parents are written before their children and deleted after them. The modified-row
 * pass skips rows found in the caller's list of added rows, and both passes append the rows they
 * wrote to a list the caller supplies. The connection is either set on the manager or taken from
 * the first assigned adapter.
 */
namespace PObjects.DataSet1TableAdapters {
    using System.Collections.Generic;
    using System.Data;

    /// <summary>Адаптеры таблиц, порядок обновления и соединение диспетчера; UpdateAll в TableAdapterManager.cs,
    /// вставка строк в TableAdapterManager.Designer.cs.</summary>
    public partial class TableAdapterManager {
        /// <summary>
        /// Names the two orders for writing inserts and modifications; in both names, deletions
        /// come last.
        /// </summary>
        public enum UpdateOrderOption {
            InsertUpdateDelete = 0,
            UpdateInsertDelete = 1,
        }

        /// <summary>
        /// Connection assigned explicitly; while it is null, the Connection getter and
        /// MatchTableAdapterConnection fall back to the adapters.
        /// </summary>
        private IDbConnection _connection;
        /// <summary>
        /// One adapter per DataSet1 table; a null adapter is skipped by both update passes and by
        /// the Connection lookup.
        /// </summary>
        private OR_ATDTableAdapter _oR_ATDTableAdapter;
        private CP_REQUEST_UPD_TYPETableAdapter _cP_REQUEST_UPD_TYPETableAdapter;
        private OR_ADDRES_TYPETableAdapter _oR_ADDRES_TYPETableAdapter;
        private CP_STATUSTableAdapter _cP_STATUSTableAdapter;
        private OR_MESUREMENT_TYPETableAdapter _oR_MESUREMENT_TYPETableAdapter;
        private OR_STREETTableAdapter _oR_STREETTableAdapter;
        private AF_ADDOBJTableAdapter _aF_ADDOBJTableAdapter;
        private CP_AUTO_BRANDTableAdapter _cP_AUTO_BRANDTableAdapter;
        private OR_MESUREMENT_UNITTableAdapter _oR_MESUREMENT_UNITTableAdapter;
        private CP_SIZE_TYPETableAdapter _cP_SIZE_TYPETableAdapter;
        private CP_AUTO_PURPOSETableAdapter _cP_AUTO_PURPOSETableAdapter;
        private OR_ADRESSTableAdapter _oR_ADRESSTableAdapter;
        private CP_PURPOSE_OBJECTTableAdapter _cP_PURPOSE_OBJECTTableAdapter;
        private CP_ALLOW_USETableAdapter _cP_ALLOW_USETableAdapter;
        private OR_DOCUMENT_TYPETableAdapter _oR_DOCUMENT_TYPETableAdapter;
        private CP_LAND_CATEGORYTableAdapter _cP_LAND_CATEGORYTableAdapter;
        private CP_OKOFTableAdapter _cP_OKOFTableAdapter;
        private CP_OFFICE_TYPETableAdapter _cP_OFFICE_TYPETableAdapter;
        private CP_LEGAL_MODETableAdapter _cP_LEGAL_MODETableAdapter;
        private CP_OBJECT_STATUSTableAdapter _cP_OBJECT_STATUSTableAdapter;
        private CP_PROPERTY_TYPETableAdapter _cP_PROPERTY_TYPETableAdapter;
        private CP_AUTONOMOUSTableAdapter _cP_AUTONOMOUSTableAdapter;
        private OR_TYPE_OBJ_LISTTableAdapter _oR_TYPE_OBJ_LISTTableAdapter;
        private GR_DECISION_TYPETableAdapter _gR_DECISION_TYPETableAdapter;
        private CP_ASSETS_OBJECTTableAdapter _cP_ASSETS_OBJECTTableAdapter;
        private CP_SUBJECTTableAdapter _cP_SUBJECTTableAdapter;
        private CP_OKTMOTableAdapter _cP_OKTMOTableAdapter;
        private OR_DOCUMENTTableAdapter _oR_DOCUMENTTableAdapter;
        private OR_DOCUMENT_LISTTableAdapter _oR_DOCUMENT_LISTTableAdapter;
        private IE_DOC_TYPETableAdapter _iE_DOC_TYPETableAdapter;
        private OR_PROJECTTableAdapter _oR_PROJECTTableAdapter;
        private OR_REGION_CATEGORYTableAdapter _oR_REGION_CATEGORYTableAdapter;
        private CP_TERRITORIAL_ZONETableAdapter _cP_TERRITORIAL_ZONETableAdapter;
        private OR_OPERATION_LANDTableAdapter _oR_OPERATION_LANDTableAdapter;
        private CP_LISTTableAdapter _cP_LISTTableAdapter;
        private SettingsTableAdapter _settingsTableAdapter;
        private CP_SUBJECT_CHANGETableAdapter _cP_SUBJECT_CHANGETableAdapter;
        private OR_STREET_ADDOBJTableAdapter _oR_STREET_ADDOBJTableAdapter;
        private IE_DOC_TABLETableAdapter _iE_DOC_TABLETableAdapter;
        private OR_ATFTableAdapter _oR_ATFTableAdapter;
        private IE_EVENTS_TYPETableAdapter _iE_EVENTS_TYPETableAdapter;
        private IE_SUBJECT_LISTTableAdapter _iE_SUBJECT_LISTTableAdapter;
        private OR_ATD_ADDOBJTableAdapter _oR_ATD_ADDOBJTableAdapter;
        private OR_DOCUMENT_LIST_UPDATETableAdapter _oR_DOCUMENT_LIST_UPDATETableAdapter;
        private LogTableAdapter _logTableAdapter;
        private OR_DOCUMENT_DOCTableAdapter _oR_DOCUMENT_DOCTableAdapter;
        private IE_EVENTS_STATUSTableAdapter _iE_EVENTS_STATUSTableAdapter;

        public UpdateOrderOption UpdateOrder { get; set; }

        public bool BackupDataSetBeforeUpdate { get; set; }

        /// <summary>
        /// Plain accessors over the fields. Assigning null removes that table from the update
        /// passes, and an adapter takes part only through the position its field holds in
        /// Adapters().
        /// </summary>
        public OR_ATDTableAdapter OR_ATDTableAdapter { get { return _oR_ATDTableAdapter; } set { _oR_ATDTableAdapter = value; } }
        public CP_REQUEST_UPD_TYPETableAdapter CP_REQUEST_UPD_TYPETableAdapter { get { return _cP_REQUEST_UPD_TYPETableAdapter; } set { _cP_REQUEST_UPD_TYPETableAdapter = value; } }
        public OR_ADDRES_TYPETableAdapter OR_ADDRES_TYPETableAdapter { get { return _oR_ADDRES_TYPETableAdapter; } set { _oR_ADDRES_TYPETableAdapter = value; } }
        public CP_STATUSTableAdapter CP_STATUSTableAdapter { get { return _cP_STATUSTableAdapter; } set { _cP_STATUSTableAdapter = value; } }
        public OR_MESUREMENT_TYPETableAdapter OR_MESUREMENT_TYPETableAdapter { get { return _oR_MESUREMENT_TYPETableAdapter; } set { _oR_MESUREMENT_TYPETableAdapter = value; } }
        public OR_STREETTableAdapter OR_STREETTableAdapter { get { return _oR_STREETTableAdapter; } set { _oR_STREETTableAdapter = value; } }
        public AF_ADDOBJTableAdapter AF_ADDOBJTableAdapter { get { return _aF_ADDOBJTableAdapter; } set { _aF_ADDOBJTableAdapter = value; } }
        public CP_AUTO_BRANDTableAdapter CP_AUTO_BRANDTableAdapter { get { return _cP_AUTO_BRANDTableAdapter; } set { _cP_AUTO_BRANDTableAdapter = value; } }
        public OR_MESUREMENT_UNITTableAdapter OR_MESUREMENT_UNITTableAdapter { get { return _oR_MESUREMENT_UNITTableAdapter; } set { _oR_MESUREMENT_UNITTableAdapter = value; } }
        public CP_SIZE_TYPETableAdapter CP_SIZE_TYPETableAdapter { get { return _cP_SIZE_TYPETableAdapter; } set { _cP_SIZE_TYPETableAdapter = value; } }
        public CP_AUTO_PURPOSETableAdapter CP_AUTO_PURPOSETableAdapter { get { return _cP_AUTO_PURPOSETableAdapter; } set { _cP_AUTO_PURPOSETableAdapter = value; } }
        public OR_ADRESSTableAdapter OR_ADRESSTableAdapter { get { return _oR_ADRESSTableAdapter; } set { _oR_ADRESSTableAdapter = value; } }
        public CP_PURPOSE_OBJECTTableAdapter CP_PURPOSE_OBJECTTableAdapter { get { return _cP_PURPOSE_OBJECTTableAdapter; } set { _cP_PURPOSE_OBJECTTableAdapter = value; } }
        public CP_ALLOW_USETableAdapter CP_ALLOW_USETableAdapter { get { return _cP_ALLOW_USETableAdapter; } set { _cP_ALLOW_USETableAdapter = value; } }
        public OR_DOCUMENT_TYPETableAdapter OR_DOCUMENT_TYPETableAdapter { get { return _oR_DOCUMENT_TYPETableAdapter; } set { _oR_DOCUMENT_TYPETableAdapter = value; } }
        public CP_LAND_CATEGORYTableAdapter CP_LAND_CATEGORYTableAdapter { get { return _cP_LAND_CATEGORYTableAdapter; } set { _cP_LAND_CATEGORYTableAdapter = value; } }
        public CP_OKOFTableAdapter CP_OKOFTableAdapter { get { return _cP_OKOFTableAdapter; } set { _cP_OKOFTableAdapter = value; } }
        public CP_OFFICE_TYPETableAdapter CP_OFFICE_TYPETableAdapter { get { return _cP_OFFICE_TYPETableAdapter; } set { _cP_OFFICE_TYPETableAdapter = value; } }
        public CP_LEGAL_MODETableAdapter CP_LEGAL_MODETableAdapter { get { return _cP_LEGAL_MODETableAdapter; } set { _cP_LEGAL_MODETableAdapter = value; } }
        public CP_OBJECT_STATUSTableAdapter CP_OBJECT_STATUSTableAdapter { get { return _cP_OBJECT_STATUSTableAdapter; } set { _cP_OBJECT_STATUSTableAdapter = value; } }
        public CP_PROPERTY_TYPETableAdapter CP_PROPERTY_TYPETableAdapter { get { return _cP_PROPERTY_TYPETableAdapter; } set { _cP_PROPERTY_TYPETableAdapter = value; } }
        public CP_AUTONOMOUSTableAdapter CP_AUTONOMOUSTableAdapter { get { return _cP_AUTONOMOUSTableAdapter; } set { _cP_AUTONOMOUSTableAdapter = value; } }
        public OR_TYPE_OBJ_LISTTableAdapter OR_TYPE_OBJ_LISTTableAdapter { get { return _oR_TYPE_OBJ_LISTTableAdapter; } set { _oR_TYPE_OBJ_LISTTableAdapter = value; } }
        public GR_DECISION_TYPETableAdapter GR_DECISION_TYPETableAdapter { get { return _gR_DECISION_TYPETableAdapter; } set { _gR_DECISION_TYPETableAdapter = value; } }
        public CP_ASSETS_OBJECTTableAdapter CP_ASSETS_OBJECTTableAdapter { get { return _cP_ASSETS_OBJECTTableAdapter; } set { _cP_ASSETS_OBJECTTableAdapter = value; } }
        public CP_SUBJECTTableAdapter CP_SUBJECTTableAdapter { get { return _cP_SUBJECTTableAdapter; } set { _cP_SUBJECTTableAdapter = value; } }
        public CP_OKTMOTableAdapter CP_OKTMOTableAdapter { get { return _cP_OKTMOTableAdapter; } set { _cP_OKTMOTableAdapter = value; } }
        public OR_DOCUMENTTableAdapter OR_DOCUMENTTableAdapter { get { return _oR_DOCUMENTTableAdapter; } set { _oR_DOCUMENTTableAdapter = value; } }
        public OR_DOCUMENT_LISTTableAdapter OR_DOCUMENT_LISTTableAdapter { get { return _oR_DOCUMENT_LISTTableAdapter; } set { _oR_DOCUMENT_LISTTableAdapter = value; } }
        public IE_DOC_TYPETableAdapter IE_DOC_TYPETableAdapter { get { return _iE_DOC_TYPETableAdapter; } set { _iE_DOC_TYPETableAdapter = value; } }
        public OR_PROJECTTableAdapter OR_PROJECTTableAdapter { get { return _oR_PROJECTTableAdapter; } set { _oR_PROJECTTableAdapter = value; } }
        public OR_REGION_CATEGORYTableAdapter OR_REGION_CATEGORYTableAdapter { get { return _oR_REGION_CATEGORYTableAdapter; } set { _oR_REGION_CATEGORYTableAdapter = value; } }
        public CP_TERRITORIAL_ZONETableAdapter CP_TERRITORIAL_ZONETableAdapter { get { return _cP_TERRITORIAL_ZONETableAdapter; } set { _cP_TERRITORIAL_ZONETableAdapter = value; } }
        public OR_OPERATION_LANDTableAdapter OR_OPERATION_LANDTableAdapter { get { return _oR_OPERATION_LANDTableAdapter; } set { _oR_OPERATION_LANDTableAdapter = value; } }
        public CP_LISTTableAdapter CP_LISTTableAdapter { get { return _cP_LISTTableAdapter; } set { _cP_LISTTableAdapter = value; } }
        public SettingsTableAdapter SettingsTableAdapter { get { return _settingsTableAdapter; } set { _settingsTableAdapter = value; } }
        public CP_SUBJECT_CHANGETableAdapter CP_SUBJECT_CHANGETableAdapter { get { return _cP_SUBJECT_CHANGETableAdapter; } set { _cP_SUBJECT_CHANGETableAdapter = value; } }
        public OR_STREET_ADDOBJTableAdapter OR_STREET_ADDOBJTableAdapter { get { return _oR_STREET_ADDOBJTableAdapter; } set { _oR_STREET_ADDOBJTableAdapter = value; } }
        public IE_DOC_TABLETableAdapter IE_DOC_TABLETableAdapter { get { return _iE_DOC_TABLETableAdapter; } set { _iE_DOC_TABLETableAdapter = value; } }
        public OR_ATFTableAdapter OR_ATFTableAdapter { get { return _oR_ATFTableAdapter; } set { _oR_ATFTableAdapter = value; } }
        public IE_EVENTS_TYPETableAdapter IE_EVENTS_TYPETableAdapter { get { return _iE_EVENTS_TYPETableAdapter; } set { _iE_EVENTS_TYPETableAdapter = value; } }
        public IE_SUBJECT_LISTTableAdapter IE_SUBJECT_LISTTableAdapter { get { return _iE_SUBJECT_LISTTableAdapter; } set { _iE_SUBJECT_LISTTableAdapter = value; } }
        public OR_ATD_ADDOBJTableAdapter OR_ATD_ADDOBJTableAdapter { get { return _oR_ATD_ADDOBJTableAdapter; } set { _oR_ATD_ADDOBJTableAdapter = value; } }
        public OR_DOCUMENT_LIST_UPDATETableAdapter OR_DOCUMENT_LIST_UPDATETableAdapter { get { return _oR_DOCUMENT_LIST_UPDATETableAdapter; } set { _oR_DOCUMENT_LIST_UPDATETableAdapter = value; } }
        public LogTableAdapter LogTableAdapter { get { return _logTableAdapter; } set { _logTableAdapter = value; } }
        public OR_DOCUMENT_DOCTableAdapter OR_DOCUMENT_DOCTableAdapter { get { return _oR_DOCUMENT_DOCTableAdapter; } set { _oR_DOCUMENT_DOCTableAdapter = value; } }
        public IE_EVENTS_STATUSTableAdapter IE_EVENTS_STATUSTableAdapter { get { return _iE_EVENTS_STATUSTableAdapter; } set { _iE_EVENTS_STATUSTableAdapter = value; } }

        /// <summary>Адаптеры в порядке вставки: главные таблицы перед подчиненными</summary>
        private DataSet1TableAdapter[] Adapters() {
            // The order is the contract: UpdateUpdatedRows walks it forwards and UpdateDeletedRows
            // walks it backwards. A table added here must come after every table it references and
            // before every table that references it.
            return new DataSet1TableAdapter[] {
                _oR_ATDTableAdapter, _cP_REQUEST_UPD_TYPETableAdapter, _oR_ADDRES_TYPETableAdapter,
                _cP_STATUSTableAdapter, _oR_MESUREMENT_TYPETableAdapter, _oR_STREETTableAdapter,
                _aF_ADDOBJTableAdapter, _cP_AUTO_BRANDTableAdapter, _oR_MESUREMENT_UNITTableAdapter,
                _cP_SIZE_TYPETableAdapter, _cP_AUTO_PURPOSETableAdapter, _oR_ADRESSTableAdapter,
                _cP_PURPOSE_OBJECTTableAdapter, _cP_ALLOW_USETableAdapter, _oR_DOCUMENT_TYPETableAdapter,
                _cP_LAND_CATEGORYTableAdapter, _cP_OKOFTableAdapter, _cP_OFFICE_TYPETableAdapter,
                _cP_LEGAL_MODETableAdapter, _cP_OBJECT_STATUSTableAdapter, _cP_PROPERTY_TYPETableAdapter,
                _cP_AUTONOMOUSTableAdapter, _oR_TYPE_OBJ_LISTTableAdapter, _gR_DECISION_TYPETableAdapter,
                _cP_ASSETS_OBJECTTableAdapter, _cP_SUBJECTTableAdapter, _cP_OKTMOTableAdapter,
                _oR_DOCUMENTTableAdapter, _oR_DOCUMENT_LISTTableAdapter, _iE_DOC_TYPETableAdapter,
                _oR_PROJECTTableAdapter, _oR_REGION_CATEGORYTableAdapter, _cP_TERRITORIAL_ZONETableAdapter,
                _oR_OPERATION_LANDTableAdapter, _cP_LISTTableAdapter, _settingsTableAdapter,
                _cP_SUBJECT_CHANGETableAdapter, _oR_STREET_ADDOBJTableAdapter, _iE_DOC_TABLETableAdapter,
                _oR_ATFTableAdapter, _iE_EVENTS_TYPETableAdapter, _iE_SUBJECT_LISTTableAdapter,
                _oR_ATD_ADDOBJTableAdapter, _oR_DOCUMENT_LIST_UPDATETableAdapter, _logTableAdapter,
                _oR_DOCUMENT_DOCTableAdapter, _iE_EVENTS_STATUSTableAdapter,
            };
        }

        /// <summary>Соединение, заданное диспетчеру, или первое соединение его адаптеров</summary>
        public IDbConnection Connection {
            // The explicit connection wins; otherwise the adapters are searched in Adapters()
            // order.
            get {
                if (_connection != null) {
                    return _connection;
                }
                foreach (DataSet1TableAdapter adapter in Adapters()) {
                    // The adapter getter never yields null, because it creates a default
                    // connection when none is set. So this returns the connection of the first
                    // non-null adapter, and reading it may create that adapter's default
                    // connection and load its connection string.
                    if (adapter != null && adapter.Connection != null) {
                        return adapter.Connection;
                    }
                }
                // Reached only when no adapter is assigned at all.
                return null;
            }
            set { _connection = value; }
        }

        /// <summary>
        /// Writes modified rows table by table in parent-before-child order and returns the sum of
        /// the affected-record counts reported by the adapters.
        /// </summary>
        private int UpdateUpdatedRows(DataSet1 dataSet, List<DataRow> allChangedRows, List<DataRow> allAddedRows) {
            int result = 0;
            foreach (DataSet1TableAdapter adapter in Adapters()) {
                if (adapter == null) {
                    continue;
                }
                // The table is looked up by the adapter's table name, so that table must exist in
                // dataSet.
                DataTable table = dataSet.Tables[adapter.TableName];
                // ModifiedCurrent picks rows with changed values. Rows already in allAddedRows
                // were written by an insert in the same save, so they are left out and not written
                // twice.
                DataRow[] updatedRows = GetRealUpdatedRows(table.Select(null, null, DataViewRowState.ModifiedCurrent), allAddedRows);
                if (0 < updatedRows.Length) {
                    // Sorts the array in place, so the array handed to Update holds parents before
                    // their children.
                    SortSelfReferenceRows(table, updatedRows, false);
                    result = (result + adapter.Update(updatedRows));
                    // Added after Update, by which time the adapter may already have accepted
                    // them; the caller receives the same row objects.
                    allChangedRows.AddRange(updatedRows);
                }
            }
            return result;
        }

        /// <summary>Удаление идет от подчиненных таблиц к главным</summary>
        private int UpdateDeletedRows(DataSet1 dataSet, List<DataRow> allChangedRows) {
            // Sum of affected records over all tables, as reported by each adapter.
            int result = 0;
            DataSet1TableAdapter[] adapters = Adapters();
            // Reverse of the insert order, so child tables lose their rows before the tables they
            // point to.
            for (int i = adapters.Length - 1; i >= 0; i--) {
                if (adapters[i] == null) {
                    continue;
                }
                DataTable table = dataSet.Tables[adapters[i].TableName];
                // Deleted rows stay in the table until they are accepted, which is why a Select
                // with DataViewRowState.Deleted still finds them.
                DataRow[] deletedRows = table.Select(null, null, DataViewRowState.Deleted);
                if (0 < deletedRows.Length) {
                    // childFirst true puts the deepest rows of a self-linked table first.
                    SortSelfReferenceRows(table, deletedRows, true);
                    result = (result + adapters[i].Update(deletedRows));
                    // After an Update with accepting on, these rows have left the table and are
                    // detached, but the list still holds them.
                    allChangedRows.AddRange(deletedRows);
                }
            }
            return result;
        }

        /// <summary>Измененные строки без тех, что уже записаны как новые</summary>
        private DataRow[] GetRealUpdatedRows(DataRow[] updatedRows, List<DataRow> allAddedRows) {
            // Membership is tested by reference through List.Contains, a linear scan per row. For
            // example, updated rows [A, B, C] with B in allAddedRows give [A, C].
            List<DataRow> realUpdatedRows = new List<DataRow>();
            foreach (DataRow row in updatedRows) {
                if (!allAddedRows.Contains(row)) {
                    realUpdatedRows.Add(row);
                }
            }
            return realUpdatedRows.ToArray();
        }

        private void SortSelfReferenceRows(DataTable table, DataRow[] rows, bool childFirst) {
            // Only relations whose child table is this same table are used. With several such
            // relations, each sort overwrites the previous one, and because List.Sort is not
            // stable, the last relation decides the final order.
            foreach (DataRelation relation in table.ChildRelations) {
                if (relation.ChildTable == table) {
                    SortSelfReferenceRows(rows, relation, childFirst);
                }
            }
        }

        /// <summary>Упорядочивает строки таблицы со ссылкой на себя по глубине в дереве связи</summary>
        protected virtual void SortSelfReferenceRows(DataRow[] rows, DataRelation relation, bool childFirst) {
            // Depth is the number of parent hops up to a row with no parent in the relation. The
            // walk follows parents anywhere in the table, not only rows present in rows.
            Dictionary<DataRow, int> depth = new Dictionary<DataRow, int>();
            foreach (DataRow row in rows) {
                // A deleted row has no current version, so its parent is found through its
                // Original values.
                DataRowVersion version = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Default;
                int level = 0;
                // The walk stops after rows.Length hops, which bounds it if the parent links form
                // a cycle. Example: root R, its child C and C's child G get depths 0, 1 and 2.
                for (DataRow parent = row.GetParentRow(relation, version); parent != null && level < rows.Length; level++) {
                    // Each ancestor may itself be deleted, so the row version is chosen again at
                    // every step.
                    parent = parent.GetParentRow(relation, parent.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Default);
                }
                depth[row] = level;
            }
            List<DataRow> sorted = new List<DataRow>(rows);
            // Ascending depth puts parents first: R, C, G; with childFirst true, the order is
            // descending: G, C, R. Rows of equal depth may swap places.
            sorted.Sort((a, b) => childFirst ? depth[b] - depth[a] : depth[a] - depth[b]);
            // Writes the new order back into the caller's array, which is the same array the
            // caller then passes to Update.
            sorted.CopyTo(rows);
        }

        /// <summary>
        /// Tells whether a connection matches the manager's. It answers true when the manager has
        /// its own connection or when either side is null. Otherwise it compares the connection
        /// strings character for character, so strings that differ only in case or spacing do not
        /// match.
        /// </summary>
        protected virtual bool MatchTableAdapterConnection(IDbConnection inputConnection) {
            if (_connection != null) {
                return true;
            }
            // Connection may come from the first adapter here, so without an explicit connection
            // the input is compared against that adapter's connection.
            if (Connection == null || inputConnection == null) {
                return true;
            }
            return string.Equals(Connection.ConnectionString, inputConnection.ConnectionString, System.StringComparison.Ordinal);
        }
    }
}
