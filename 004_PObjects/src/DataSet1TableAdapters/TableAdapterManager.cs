/*
 * Writes all pending changes in a DataSet1 back to the database through the table adapters that
 * TableAdapterManager holds, using one shared connection and one transaction. UpdateAll rejects
 * null input, returns 0 when nothing has changed, and requires each assigned adapter to pass
 * MatchTableAdapterConnection. It then points every assigned adapter at the manager's Connection
 * and the shared transaction, and turns off AcceptChangesDuringUpdate so row states are kept until
 * commit. It calls the inserted, updated and deleted row helpers in the order UpdateOrder selects,
 * with deletes always last. On success it commits and accepts the collected rows; on failure it
 * rolls back and restores the dataset. In every case it gives each adapter back its own
 * connection, clears its transaction and re-enables the flags it turned off.
 */
namespace PObjects.DataSet1TableAdapters {
    using System.Data;
    
    
    /// <summary>Диспетчер для пакетного обновления всех адаптеров таблиц в наборе данных.</summary>
    public partial class TableAdapterManager : global::System.ComponentModel.Component {
        /// <summary>Обновляет все адаптеры таблиц в наборе данных в порядке, указанном свойством "Порядок обновления".</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual int UpdateAll(DataSet1 dataSet) {
            // A null dataset is rejected before any adapter, connection or transaction is touched,
            // so the caller gets ArgumentNullException and nothing else changes.
            if ((dataSet == null)) {
                throw new global::System.ArgumentNullException("dataSet");
            }
            // HasChanges covers added, modified and deleted rows in every table of the set. When
            // there are none, the method returns 0 at once. No connection is opened, no adapter is
            // checked and no transaction is started, so a call on an unchanged dataset is cheap
            // and cannot fail on connection settings.
            if ((dataSet.HasChanges() == false)) {
                return 0;
            }
            // An adapter field that is null is skipped here, in the setup pass and in the finally
            // pass, so the manager works with any subset of adapters. An assigned adapter has its
            // current Connection passed to MatchTableAdapterConnection. A false result stops the
            // whole call with ArgumentException before any database work starts.
            if (((this._aF_ADDOBJTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._aF_ADDOBJTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // Every connection check runs before the connection is opened and before the
            // transaction begins. A failure at any check therefore leaves the dataset, the
            // adapters and the database exactly as they were.
            if (((this._cP_ALLOW_USETableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._cP_ALLOW_USETableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // Only the adapter's Connection property is read here. Nothing on the adapter is
            // reassigned until the setup pass inside the try block.
            if (((this._cP_ASSETS_OBJECTTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._cP_ASSETS_OBJECTTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // Checks run in field order, and the first adapter that fails throws. Adapters later
            // in the list are not examined on that call.
            if (((this._cP_AUTO_BRANDTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._cP_AUTO_BRANDTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // The message text is the same for every adapter and does not name the table. To find
            // which adapter failed, compare the Connection of each assigned adapter against the
            // manager's.
            if (((this._cP_AUTO_PURPOSETableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._cP_AUTO_PURPOSETableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // When a new adapter field is added to the manager, it needs a matching entry in all
            // three passes: this check, the setup block inside try, and the restore block in
            // finally. The setup block records the original connection, and the restore block
            // reads that record back by the same key.
            if (((this._cP_AUTONOMOUSTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._cP_AUTONOMOUSTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // The check is a plain guard with no side effects. Reordering these blocks changes
            // only which mismatch is reported first, not the outcome of the update.
            if (((this._cP_LAND_CATEGORYTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._cP_LAND_CATEGORYTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // This is the same guard applied to the next adapter. A null field here simply means
            // this table takes no part in the batch.
            if (((this._cP_LEGAL_MODETableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._cP_LEGAL_MODETableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // The condition uses short-circuit &&, so Connection is never read from a null adapter
            // field.
            if (((this._cP_LISTTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._cP_LISTTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // Each guard compares against whatever MatchTableAdapterConnection uses as its
            // reference. Every assigned adapter must agree with that reference, not just with its
            // neighbours.
            if (((this._cP_OBJECT_STATUSTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._cP_OBJECT_STATUSTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // Passing this guard only means the connection matches. It does not open anything;
            // opening happens once, later, on the manager's Connection.
            if (((this._cP_OFFICE_TYPETableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._cP_OFFICE_TYPETableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // This is the same pattern as above. An ArgumentException thrown here surfaces
            // directly to the caller, because the try/catch that restores state has not been
            // entered yet.
            if (((this._cP_OKOFTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._cP_OKOFTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // No rollback or backup handling applies to failures in this section, since no
            // transaction or backup exists yet.
            if (((this._cP_OKTMOTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._cP_OKTMOTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // The guard for this adapter follows the rule shared by all of them: skip when
            // unassigned, throw when its connection does not match.
            if (((this._cP_PROPERTY_TYPETableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._cP_PROPERTY_TYPETableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // Because the guards throw instead of collecting errors, a batch with two mismatched
            // adapters reports only the one whose field comes first.
            if (((this._cP_PURPOSE_OBJECTTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._cP_PURPOSE_OBJECTTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // The same connection guard applies here. All adapters must end up on one connection
            // because a single transaction can span only one connection.
            if (((this._cP_REQUEST_UPD_TYPETableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._cP_REQUEST_UPD_TYPETableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // A mismatch here would otherwise surface later as a failed cast or as work outside
            // the transaction. The early check turns it into an ArgumentException with a fixed
            // message.
            if (((this._cP_SIZE_TYPETableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._cP_SIZE_TYPETableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // The same guard applies to the next adapter in field order.
            if (((this._cP_STATUSTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._cP_STATUSTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // The guard reads Connection once. The setup pass reads it again when storing it in
            // revertConnections.
            if (((this._cP_SUBJECTTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._cP_SUBJECTTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // The connection guard is repeated for this adapter. As with the others, a null field
            // skips it.
            if (((this._cP_SUBJECT_CHANGETableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._cP_SUBJECT_CHANGETableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // This is the same guard. Nothing here depends on whether the dataset table for this
            // adapter actually has changes; even adapters with unchanged tables must match.
            if (((this._cP_TERRITORIAL_ZONETableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._cP_TERRITORIAL_ZONETableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // Every assigned adapter is checked, whether or not its table has pending rows,
            // because all of them are later enrolled in the transaction.
            if (((this._gR_DECISION_TYPETableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._gR_DECISION_TYPETableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // The connection guard is repeated; the same rules as above apply.
            if (((this._iE_DOC_TABLETableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._iE_DOC_TABLETableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // This is the same guard. The exception type here is ArgumentException, distinct from
            // the ApplicationException thrown below when the manager has no connection at all.
            if (((this._iE_DOC_TYPETableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._iE_DOC_TYPETableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // The same guard applies to the next adapter.
            if (((this._iE_EVENTS_STATUSTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._iE_EVENTS_STATUSTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // The same guard applies; an unassigned adapter field passes silently.
            if (((this._iE_EVENTS_TYPETableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._iE_EVENTS_TYPETableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // The connection guard is repeated for this adapter, still before any connection is
            // opened.
            if (((this._iE_SUBJECT_LISTTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._iE_SUBJECT_LISTTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // The _logTableAdapter field gets the same treatment as every table adapter; it is
            // checked, enrolled and restored like the rest.
            if (((this._logTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._logTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // The same guard applies, in field order.
            if (((this._oR_ADDRES_TYPETableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._oR_ADDRES_TYPETableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // The connection guard is repeated for this adapter.
            if (((this._oR_ADRESSTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._oR_ADRESSTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // The same guard applies. A mismatch stops the call before any row is written.
            if (((this._oR_ATDTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._oR_ATDTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // The same guard applies to the next adapter field.
            if (((this._oR_ATD_ADDOBJTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._oR_ATD_ADDOBJTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // This is the same guard; the same rules as for every adapter above apply.
            if (((this._oR_ATFTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._oR_ATFTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // The connection guard is repeated for this adapter.
            if (((this._oR_DOCUMENTTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._oR_DOCUMENTTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // The same guard applies, in field order.
            if (((this._oR_DOCUMENT_DOCTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._oR_DOCUMENT_DOCTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // The same guard applies. Failure here still leaves all state untouched.
            if (((this._oR_DOCUMENT_LISTTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._oR_DOCUMENT_LISTTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // The connection guard is repeated for this adapter.
            if (((this._oR_DOCUMENT_LIST_UPDATETableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._oR_DOCUMENT_LIST_UPDATETableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // The same guard applies to the next adapter field.
            if (((this._oR_DOCUMENT_TYPETableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._oR_DOCUMENT_TYPETableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // The same guard applies; a null field is skipped.
            if (((this._oR_MESUREMENT_TYPETableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._oR_MESUREMENT_TYPETableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // The connection guard is repeated for this adapter.
            if (((this._oR_MESUREMENT_UNITTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._oR_MESUREMENT_UNITTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // The same guard applies, in field order.
            if (((this._oR_OPERATION_LANDTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._oR_OPERATION_LANDTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // The same guard applies to the next adapter field.
            if (((this._oR_PROJECTTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._oR_PROJECTTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // The connection guard is repeated for this adapter.
            if (((this._oR_REGION_CATEGORYTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._oR_REGION_CATEGORYTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // The same guard applies. A mismatch stops the call before any row is written.
            if (((this._oR_STREETTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._oR_STREETTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // The same guard applies to the next adapter field.
            if (((this._oR_STREET_ADDOBJTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._oR_STREET_ADDOBJTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // The connection guard is repeated for this adapter.
            if (((this._oR_TYPE_OBJ_LISTTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._oR_TYPE_OBJ_LISTTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // This is the last connection guard, for _settingsTableAdapter. Once it passes, every
            // assigned adapter has matched and the method moves on to opening the work connection.
            if (((this._settingsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._settingsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("Все адаптеры таблицы, управляемые диспетчером адаптера таблицы TableAdapterManager," +
                        " должны использовать одинаковую строку подключения.");
            }
            // The manager's Connection property supplies the single connection that every adapter
            // will share for the batch. All reads, writes and the transaction go through this one
            // object.
            System.Data.IDbConnection workConnection = this.Connection;
            // A null Connection means the manager has nothing to work on. The exception type is
            // ApplicationException, not ArgumentException, and it is still thrown before any state
            // changes.
            if ((workConnection == null)) {
                throw new global::System.ApplicationException("TableAdapterManager не содержит сведений о подключении. Укажите для каждого адаптера" +
                        " таблицы TableAdapterManager допустимый экземпляр адаптера таблицы.");
            }
            // This flag records whether this call opened the connection. The finally block closes
            // the connection only when this is true, so a connection the caller had already opened
            // is left open afterwards.
            bool workConnOpened = false;
            // ConnectionState is a flags enum, so Broken is tested with a bitwise AND rather than
            // equality. Example: if State includes the Broken bit, the masked value equals Broken
            // and the connection is closed first. The next check then sees Closed and reopens it.
            if (((workConnection.State & System.Data.ConnectionState.Broken) 
                        == System.Data.ConnectionState.Broken)) {
                workConnection.Close();
            }
            // Only an exactly Closed connection is opened here. Example: a caller-opened
            // connection with State Open skips this branch, so workConnOpened stays false and the
            // connection remains open after the method returns.
            if ((workConnection.State == System.Data.ConnectionState.Closed)) {
                workConnection.Open();
                workConnOpened = true;
            }
            // One transaction is started on the shared connection. Every adapter's commands run
            // inside it, so the inserts, updates and deletes for all tables commit or roll back
            // together.
            System.Data.IDbTransaction workTransaction = workConnection.BeginTransaction();
            // A null transaction is treated as unsupported. The method throws ApplicationException
            // before entering the try block, so the catch does not run.
            if ((workTransaction == null)) {
                throw new global::System.ApplicationException("Не удается начать транзакцию. Текущее соединение данных не поддерживает транзакц" +
                        "ии или текущее состояние не позволяет начать транзакцию.");
            }
            // allChangedRows is handed to the update and delete helpers. Whatever rows they put
            // here are accepted after commit. The list is kept outside the try so the catch and
            // the commit path both see the same contents.
            System.Collections.Generic.List<System.Data.DataRow> allChangedRows = new System.Collections.Generic.List<System.Data.DataRow>();
            // allAddedRows is handed to both the inserted-row and updated-row helpers. After
            // commit its rows are accepted; after a failure without a backup, they are re-marked
            // as Added.
            System.Collections.Generic.List<System.Data.DataRow> allAddedRows = new System.Collections.Generic.List<System.Data.DataRow>();
            // This list holds each DataAdapter whose AcceptChangesDuringUpdate was true and was
            // switched off below. The finally block turns the flag back on for exactly these
            // adapters, leaving alone any adapter that already had it off.
            System.Collections.Generic.List<System.Data.Common.DataAdapter> adaptersWithAcceptChangesDuringUpdate = new System.Collections.Generic.List<System.Data.Common.DataAdapter>();
            // This dictionary maps each enrolled adapter object to the connection it had before
            // the call. The adapter instance itself is the key. The finally block reads it back by
            // the same key to restore each adapter.
            System.Collections.Generic.Dictionary<object, System.Data.IDbConnection> revertConnections = new System.Collections.Generic.Dictionary<object, System.Data.IDbConnection>();
            // result accumulates the counts returned by the three row helpers, and it is the value
            // UpdateAll returns.
            int result = 0;
            // backupDataSet stays null unless BackupDataSetBeforeUpdate is set. The catch block
            // asserts it is non-null only on that same condition.
            System.Data.DataSet backupDataSet = null;
            // With the option on, a full copy of the dataset is taken before any row is sent.
            // Merge into an empty DataSet brings over the schema and rows with their current row
            // states. This lets a failed batch put the caller's dataset back exactly as it was.
            if (this.BackupDataSetBeforeUpdate) {
                backupDataSet = new System.Data.DataSet();
                backupDataSet.Merge(dataSet);
            }
            try {
                // ---- Подготовка к обновлению адаптеров таблиц -----------------
                if ((this._aF_ADDOBJTableAdapter != null)) {
                    // The adapter's own connection is stored before it is replaced. Dictionary.Add
                    // throws ArgumentException on a duplicate key, so the same adapter instance
                    // assigned to two manager fields would fail here, inside the try, and roll
                    // back.
                    revertConnections.Add(this._aF_ADDOBJTableAdapter, this._aF_ADDOBJTableAdapter.Connection);
                    // The shared connection is cast to SqlCeConnection because the adapter's
                    // Connection property is typed that way. A manager Connection of any other
                    // provider type would throw InvalidCastException here, inside the try.
                    this._aF_ADDOBJTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    // Assigning the shared transaction makes this adapter's commands run inside
                    // it. Without this, its writes could commit on their own and survive a later
                    // rollback.
                    this._aF_ADDOBJTableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    // AcceptChangesDuringUpdate is switched off so that DataAdapter.Update leaves
                    // each sent row in its Added, Modified or Deleted state. If a later table
                    // fails and the transaction rolls back, the dataset still shows those rows as
                    // pending.
                    if (this._aF_ADDOBJTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._aF_ADDOBJTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        // The adapter is recorded only when its flag was actually changed. This
                        // makes the finally block restore the original true value without forcing
                        // true onto adapters that were configured with false.
                        adaptersWithAcceptChangesDuringUpdate.Add(this._aF_ADDOBJTableAdapter.Adapter);
                    }
                }
                // This is the same enrollment as the block above: store the old connection, attach
                // the shared connection and transaction, and switch off AcceptChangesDuringUpdate
                // if it was on.
                if ((this._cP_ALLOW_USETableAdapter != null)) {
                    revertConnections.Add(this._cP_ALLOW_USETableAdapter, this._cP_ALLOW_USETableAdapter.Connection);
                    this._cP_ALLOW_USETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._cP_ALLOW_USETableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._cP_ALLOW_USETableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._cP_ALLOW_USETableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._cP_ALLOW_USETableAdapter.Adapter);
                    }
                }
                // The same enrollment applies. Setup order matches the field order of the guard
                // pass, though nothing here depends on that order.
                if ((this._cP_ASSETS_OBJECTTableAdapter != null)) {
                    revertConnections.Add(this._cP_ASSETS_OBJECTTableAdapter, this._cP_ASSETS_OBJECTTableAdapter.Connection);
                    this._cP_ASSETS_OBJECTTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._cP_ASSETS_OBJECTTableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._cP_ASSETS_OBJECTTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._cP_ASSETS_OBJECTTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._cP_ASSETS_OBJECTTableAdapter.Adapter);
                    }
                }
                // The same enrollment applies to this adapter. The cast to the SqlCe types applies
                // here as well.
                if ((this._cP_AUTO_BRANDTableAdapter != null)) {
                    revertConnections.Add(this._cP_AUTO_BRANDTableAdapter, this._cP_AUTO_BRANDTableAdapter.Connection);
                    this._cP_AUTO_BRANDTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._cP_AUTO_BRANDTableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._cP_AUTO_BRANDTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._cP_AUTO_BRANDTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._cP_AUTO_BRANDTableAdapter.Adapter);
                    }
                }
                // The same enrollment applies. The dictionary key is the adapter object, so
                // restoring needs the same instance to still be in this field when finally runs.
                if ((this._cP_AUTO_PURPOSETableAdapter != null)) {
                    revertConnections.Add(this._cP_AUTO_PURPOSETableAdapter, this._cP_AUTO_PURPOSETableAdapter.Connection);
                    this._cP_AUTO_PURPOSETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._cP_AUTO_PURPOSETableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._cP_AUTO_PURPOSETableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._cP_AUTO_PURPOSETableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._cP_AUTO_PURPOSETableAdapter.Adapter);
                    }
                }
                // The same enrollment applies to this adapter.
                if ((this._cP_AUTONOMOUSTableAdapter != null)) {
                    revertConnections.Add(this._cP_AUTONOMOUSTableAdapter, this._cP_AUTONOMOUSTableAdapter.Connection);
                    this._cP_AUTONOMOUSTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._cP_AUTONOMOUSTableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._cP_AUTONOMOUSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._cP_AUTONOMOUSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._cP_AUTONOMOUSTableAdapter.Adapter);
                    }
                }
                // The same enrollment applies. The flag change is recorded only if the flag was
                // on.
                if ((this._cP_LAND_CATEGORYTableAdapter != null)) {
                    revertConnections.Add(this._cP_LAND_CATEGORYTableAdapter, this._cP_LAND_CATEGORYTableAdapter.Connection);
                    this._cP_LAND_CATEGORYTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._cP_LAND_CATEGORYTableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._cP_LAND_CATEGORYTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._cP_LAND_CATEGORYTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._cP_LAND_CATEGORYTableAdapter.Adapter);
                    }
                }
                // The same enrollment applies to this adapter.
                if ((this._cP_LEGAL_MODETableAdapter != null)) {
                    revertConnections.Add(this._cP_LEGAL_MODETableAdapter, this._cP_LEGAL_MODETableAdapter.Connection);
                    this._cP_LEGAL_MODETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._cP_LEGAL_MODETableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._cP_LEGAL_MODETableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._cP_LEGAL_MODETableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._cP_LEGAL_MODETableAdapter.Adapter);
                    }
                }
                // The same enrollment applies. After this point the adapter no longer uses its own
                // connection until finally puts it back.
                if ((this._cP_LISTTableAdapter != null)) {
                    revertConnections.Add(this._cP_LISTTableAdapter, this._cP_LISTTableAdapter.Connection);
                    this._cP_LISTTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._cP_LISTTableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._cP_LISTTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._cP_LISTTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._cP_LISTTableAdapter.Adapter);
                    }
                }
                // The same enrollment applies to this adapter.
                if ((this._cP_OBJECT_STATUSTableAdapter != null)) {
                    revertConnections.Add(this._cP_OBJECT_STATUSTableAdapter, this._cP_OBJECT_STATUSTableAdapter.Connection);
                    this._cP_OBJECT_STATUSTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._cP_OBJECT_STATUSTableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._cP_OBJECT_STATUSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._cP_OBJECT_STATUSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._cP_OBJECT_STATUSTableAdapter.Adapter);
                    }
                }
                // The same enrollment applies, in field order.
                if ((this._cP_OFFICE_TYPETableAdapter != null)) {
                    revertConnections.Add(this._cP_OFFICE_TYPETableAdapter, this._cP_OFFICE_TYPETableAdapter.Connection);
                    this._cP_OFFICE_TYPETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._cP_OFFICE_TYPETableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._cP_OFFICE_TYPETableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._cP_OFFICE_TYPETableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._cP_OFFICE_TYPETableAdapter.Adapter);
                    }
                }
                // The same enrollment applies to this adapter.
                if ((this._cP_OKOFTableAdapter != null)) {
                    revertConnections.Add(this._cP_OKOFTableAdapter, this._cP_OKOFTableAdapter.Connection);
                    this._cP_OKOFTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._cP_OKOFTableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._cP_OKOFTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._cP_OKOFTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._cP_OKOFTableAdapter.Adapter);
                    }
                }
                // The same enrollment applies. This adapter's commands now share the one
                // transaction.
                if ((this._cP_OKTMOTableAdapter != null)) {
                    revertConnections.Add(this._cP_OKTMOTableAdapter, this._cP_OKTMOTableAdapter.Connection);
                    this._cP_OKTMOTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._cP_OKTMOTableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._cP_OKTMOTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._cP_OKTMOTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._cP_OKTMOTableAdapter.Adapter);
                    }
                }
                // The same enrollment applies to this adapter.
                if ((this._cP_PROPERTY_TYPETableAdapter != null)) {
                    revertConnections.Add(this._cP_PROPERTY_TYPETableAdapter, this._cP_PROPERTY_TYPETableAdapter.Connection);
                    this._cP_PROPERTY_TYPETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._cP_PROPERTY_TYPETableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._cP_PROPERTY_TYPETableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._cP_PROPERTY_TYPETableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._cP_PROPERTY_TYPETableAdapter.Adapter);
                    }
                }
                // The same enrollment applies, in field order.
                if ((this._cP_PURPOSE_OBJECTTableAdapter != null)) {
                    revertConnections.Add(this._cP_PURPOSE_OBJECTTableAdapter, this._cP_PURPOSE_OBJECTTableAdapter.Connection);
                    this._cP_PURPOSE_OBJECTTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._cP_PURPOSE_OBJECTTableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._cP_PURPOSE_OBJECTTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._cP_PURPOSE_OBJECTTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._cP_PURPOSE_OBJECTTableAdapter.Adapter);
                    }
                }
                // The same enrollment applies to this adapter.
                if ((this._cP_REQUEST_UPD_TYPETableAdapter != null)) {
                    revertConnections.Add(this._cP_REQUEST_UPD_TYPETableAdapter, this._cP_REQUEST_UPD_TYPETableAdapter.Connection);
                    this._cP_REQUEST_UPD_TYPETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._cP_REQUEST_UPD_TYPETableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._cP_REQUEST_UPD_TYPETableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._cP_REQUEST_UPD_TYPETableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._cP_REQUEST_UPD_TYPETableAdapter.Adapter);
                    }
                }
                // The same enrollment applies. The adapter's old connection is kept in
                // revertConnections.
                if ((this._cP_SIZE_TYPETableAdapter != null)) {
                    revertConnections.Add(this._cP_SIZE_TYPETableAdapter, this._cP_SIZE_TYPETableAdapter.Connection);
                    this._cP_SIZE_TYPETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._cP_SIZE_TYPETableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._cP_SIZE_TYPETableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._cP_SIZE_TYPETableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._cP_SIZE_TYPETableAdapter.Adapter);
                    }
                }
                // The same enrollment applies to this adapter.
                if ((this._cP_STATUSTableAdapter != null)) {
                    revertConnections.Add(this._cP_STATUSTableAdapter, this._cP_STATUSTableAdapter.Connection);
                    this._cP_STATUSTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._cP_STATUSTableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._cP_STATUSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._cP_STATUSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._cP_STATUSTableAdapter.Adapter);
                    }
                }
                // The same enrollment applies, in field order.
                if ((this._cP_SUBJECTTableAdapter != null)) {
                    revertConnections.Add(this._cP_SUBJECTTableAdapter, this._cP_SUBJECTTableAdapter.Connection);
                    this._cP_SUBJECTTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._cP_SUBJECTTableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._cP_SUBJECTTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._cP_SUBJECTTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._cP_SUBJECTTableAdapter.Adapter);
                    }
                }
                // The same enrollment applies to this adapter.
                if ((this._cP_SUBJECT_CHANGETableAdapter != null)) {
                    revertConnections.Add(this._cP_SUBJECT_CHANGETableAdapter, this._cP_SUBJECT_CHANGETableAdapter.Connection);
                    this._cP_SUBJECT_CHANGETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._cP_SUBJECT_CHANGETableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._cP_SUBJECT_CHANGETableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._cP_SUBJECT_CHANGETableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._cP_SUBJECT_CHANGETableAdapter.Adapter);
                    }
                }
                // The same enrollment applies. AcceptChangesDuringUpdate is off from here until
                // finally.
                if ((this._cP_TERRITORIAL_ZONETableAdapter != null)) {
                    revertConnections.Add(this._cP_TERRITORIAL_ZONETableAdapter, this._cP_TERRITORIAL_ZONETableAdapter.Connection);
                    this._cP_TERRITORIAL_ZONETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._cP_TERRITORIAL_ZONETableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._cP_TERRITORIAL_ZONETableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._cP_TERRITORIAL_ZONETableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._cP_TERRITORIAL_ZONETableAdapter.Adapter);
                    }
                }
                // The same enrollment applies to this adapter.
                if ((this._gR_DECISION_TYPETableAdapter != null)) {
                    revertConnections.Add(this._gR_DECISION_TYPETableAdapter, this._gR_DECISION_TYPETableAdapter.Connection);
                    this._gR_DECISION_TYPETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._gR_DECISION_TYPETableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._gR_DECISION_TYPETableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._gR_DECISION_TYPETableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._gR_DECISION_TYPETableAdapter.Adapter);
                    }
                }
                // The same enrollment applies, in field order.
                if ((this._iE_DOC_TABLETableAdapter != null)) {
                    revertConnections.Add(this._iE_DOC_TABLETableAdapter, this._iE_DOC_TABLETableAdapter.Connection);
                    this._iE_DOC_TABLETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._iE_DOC_TABLETableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._iE_DOC_TABLETableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._iE_DOC_TABLETableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._iE_DOC_TABLETableAdapter.Adapter);
                    }
                }
                // The same enrollment applies to this adapter.
                if ((this._iE_DOC_TYPETableAdapter != null)) {
                    revertConnections.Add(this._iE_DOC_TYPETableAdapter, this._iE_DOC_TYPETableAdapter.Connection);
                    this._iE_DOC_TYPETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._iE_DOC_TYPETableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._iE_DOC_TYPETableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._iE_DOC_TYPETableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._iE_DOC_TYPETableAdapter.Adapter);
                    }
                }
                // The same enrollment applies. The shared transaction is attached here.
                if ((this._iE_EVENTS_STATUSTableAdapter != null)) {
                    revertConnections.Add(this._iE_EVENTS_STATUSTableAdapter, this._iE_EVENTS_STATUSTableAdapter.Connection);
                    this._iE_EVENTS_STATUSTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._iE_EVENTS_STATUSTableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._iE_EVENTS_STATUSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._iE_EVENTS_STATUSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._iE_EVENTS_STATUSTableAdapter.Adapter);
                    }
                }
                // The same enrollment applies to this adapter.
                if ((this._iE_EVENTS_TYPETableAdapter != null)) {
                    revertConnections.Add(this._iE_EVENTS_TYPETableAdapter, this._iE_EVENTS_TYPETableAdapter.Connection);
                    this._iE_EVENTS_TYPETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._iE_EVENTS_TYPETableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._iE_EVENTS_TYPETableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._iE_EVENTS_TYPETableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._iE_EVENTS_TYPETableAdapter.Adapter);
                    }
                }
                // The same enrollment applies, in field order.
                if ((this._iE_SUBJECT_LISTTableAdapter != null)) {
                    revertConnections.Add(this._iE_SUBJECT_LISTTableAdapter, this._iE_SUBJECT_LISTTableAdapter.Connection);
                    this._iE_SUBJECT_LISTTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._iE_SUBJECT_LISTTableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._iE_SUBJECT_LISTTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._iE_SUBJECT_LISTTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._iE_SUBJECT_LISTTableAdapter.Adapter);
                    }
                }
                // _logTableAdapter is enrolled the same way. Its writes are part of the same
                // transaction and are rolled back with everything else on failure.
                if ((this._logTableAdapter != null)) {
                    revertConnections.Add(this._logTableAdapter, this._logTableAdapter.Connection);
                    this._logTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._logTableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._logTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._logTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._logTableAdapter.Adapter);
                    }
                }
                // The same enrollment applies to this adapter.
                if ((this._oR_ADDRES_TYPETableAdapter != null)) {
                    revertConnections.Add(this._oR_ADDRES_TYPETableAdapter, this._oR_ADDRES_TYPETableAdapter.Connection);
                    this._oR_ADDRES_TYPETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._oR_ADDRES_TYPETableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._oR_ADDRES_TYPETableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._oR_ADDRES_TYPETableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._oR_ADDRES_TYPETableAdapter.Adapter);
                    }
                }
                // The same enrollment applies, in field order.
                if ((this._oR_ADRESSTableAdapter != null)) {
                    revertConnections.Add(this._oR_ADRESSTableAdapter, this._oR_ADRESSTableAdapter.Connection);
                    this._oR_ADRESSTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._oR_ADRESSTableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._oR_ADRESSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._oR_ADRESSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._oR_ADRESSTableAdapter.Adapter);
                    }
                }
                // The same enrollment applies to this adapter.
                if ((this._oR_ATDTableAdapter != null)) {
                    revertConnections.Add(this._oR_ATDTableAdapter, this._oR_ATDTableAdapter.Connection);
                    this._oR_ATDTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._oR_ATDTableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._oR_ATDTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._oR_ATDTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._oR_ATDTableAdapter.Adapter);
                    }
                }
                // The same enrollment applies. The old connection is stored under this adapter as
                // the key.
                if ((this._oR_ATD_ADDOBJTableAdapter != null)) {
                    revertConnections.Add(this._oR_ATD_ADDOBJTableAdapter, this._oR_ATD_ADDOBJTableAdapter.Connection);
                    this._oR_ATD_ADDOBJTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._oR_ATD_ADDOBJTableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._oR_ATD_ADDOBJTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._oR_ATD_ADDOBJTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._oR_ATD_ADDOBJTableAdapter.Adapter);
                    }
                }
                // The same enrollment applies to this adapter.
                if ((this._oR_ATFTableAdapter != null)) {
                    revertConnections.Add(this._oR_ATFTableAdapter, this._oR_ATFTableAdapter.Connection);
                    this._oR_ATFTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._oR_ATFTableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._oR_ATFTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._oR_ATFTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._oR_ATFTableAdapter.Adapter);
                    }
                }
                // The same enrollment applies, in field order.
                if ((this._oR_DOCUMENTTableAdapter != null)) {
                    revertConnections.Add(this._oR_DOCUMENTTableAdapter, this._oR_DOCUMENTTableAdapter.Connection);
                    this._oR_DOCUMENTTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._oR_DOCUMENTTableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._oR_DOCUMENTTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._oR_DOCUMENTTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._oR_DOCUMENTTableAdapter.Adapter);
                    }
                }
                // The same enrollment applies to this adapter.
                if ((this._oR_DOCUMENT_DOCTableAdapter != null)) {
                    revertConnections.Add(this._oR_DOCUMENT_DOCTableAdapter, this._oR_DOCUMENT_DOCTableAdapter.Connection);
                    this._oR_DOCUMENT_DOCTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._oR_DOCUMENT_DOCTableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._oR_DOCUMENT_DOCTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._oR_DOCUMENT_DOCTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._oR_DOCUMENT_DOCTableAdapter.Adapter);
                    }
                }
                // The same enrollment applies. The flag change is recorded only when needed.
                if ((this._oR_DOCUMENT_LISTTableAdapter != null)) {
                    revertConnections.Add(this._oR_DOCUMENT_LISTTableAdapter, this._oR_DOCUMENT_LISTTableAdapter.Connection);
                    this._oR_DOCUMENT_LISTTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._oR_DOCUMENT_LISTTableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._oR_DOCUMENT_LISTTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._oR_DOCUMENT_LISTTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._oR_DOCUMENT_LISTTableAdapter.Adapter);
                    }
                }
                // The same enrollment applies to this adapter.
                if ((this._oR_DOCUMENT_LIST_UPDATETableAdapter != null)) {
                    revertConnections.Add(this._oR_DOCUMENT_LIST_UPDATETableAdapter, this._oR_DOCUMENT_LIST_UPDATETableAdapter.Connection);
                    this._oR_DOCUMENT_LIST_UPDATETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._oR_DOCUMENT_LIST_UPDATETableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._oR_DOCUMENT_LIST_UPDATETableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._oR_DOCUMENT_LIST_UPDATETableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._oR_DOCUMENT_LIST_UPDATETableAdapter.Adapter);
                    }
                }
                // The same enrollment applies, in field order.
                if ((this._oR_DOCUMENT_TYPETableAdapter != null)) {
                    revertConnections.Add(this._oR_DOCUMENT_TYPETableAdapter, this._oR_DOCUMENT_TYPETableAdapter.Connection);
                    this._oR_DOCUMENT_TYPETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._oR_DOCUMENT_TYPETableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._oR_DOCUMENT_TYPETableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._oR_DOCUMENT_TYPETableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._oR_DOCUMENT_TYPETableAdapter.Adapter);
                    }
                }
                // The same enrollment applies to this adapter.
                if ((this._oR_MESUREMENT_TYPETableAdapter != null)) {
                    revertConnections.Add(this._oR_MESUREMENT_TYPETableAdapter, this._oR_MESUREMENT_TYPETableAdapter.Connection);
                    this._oR_MESUREMENT_TYPETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._oR_MESUREMENT_TYPETableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._oR_MESUREMENT_TYPETableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._oR_MESUREMENT_TYPETableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._oR_MESUREMENT_TYPETableAdapter.Adapter);
                    }
                }
                // The same enrollment applies. The adapter now uses the shared connection.
                if ((this._oR_MESUREMENT_UNITTableAdapter != null)) {
                    revertConnections.Add(this._oR_MESUREMENT_UNITTableAdapter, this._oR_MESUREMENT_UNITTableAdapter.Connection);
                    this._oR_MESUREMENT_UNITTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._oR_MESUREMENT_UNITTableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._oR_MESUREMENT_UNITTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._oR_MESUREMENT_UNITTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._oR_MESUREMENT_UNITTableAdapter.Adapter);
                    }
                }
                // The same enrollment applies to this adapter.
                if ((this._oR_OPERATION_LANDTableAdapter != null)) {
                    revertConnections.Add(this._oR_OPERATION_LANDTableAdapter, this._oR_OPERATION_LANDTableAdapter.Connection);
                    this._oR_OPERATION_LANDTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._oR_OPERATION_LANDTableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._oR_OPERATION_LANDTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._oR_OPERATION_LANDTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._oR_OPERATION_LANDTableAdapter.Adapter);
                    }
                }
                // The same enrollment applies, in field order.
                if ((this._oR_PROJECTTableAdapter != null)) {
                    revertConnections.Add(this._oR_PROJECTTableAdapter, this._oR_PROJECTTableAdapter.Connection);
                    this._oR_PROJECTTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._oR_PROJECTTableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._oR_PROJECTTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._oR_PROJECTTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._oR_PROJECTTableAdapter.Adapter);
                    }
                }
                // The same enrollment applies to this adapter.
                if ((this._oR_REGION_CATEGORYTableAdapter != null)) {
                    revertConnections.Add(this._oR_REGION_CATEGORYTableAdapter, this._oR_REGION_CATEGORYTableAdapter.Connection);
                    this._oR_REGION_CATEGORYTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._oR_REGION_CATEGORYTableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._oR_REGION_CATEGORYTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._oR_REGION_CATEGORYTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._oR_REGION_CATEGORYTableAdapter.Adapter);
                    }
                }
                // The same enrollment applies. The shared transaction is attached here.
                if ((this._oR_STREETTableAdapter != null)) {
                    revertConnections.Add(this._oR_STREETTableAdapter, this._oR_STREETTableAdapter.Connection);
                    this._oR_STREETTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._oR_STREETTableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._oR_STREETTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._oR_STREETTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._oR_STREETTableAdapter.Adapter);
                    }
                }
                // The same enrollment applies to this adapter.
                if ((this._oR_STREET_ADDOBJTableAdapter != null)) {
                    revertConnections.Add(this._oR_STREET_ADDOBJTableAdapter, this._oR_STREET_ADDOBJTableAdapter.Connection);
                    this._oR_STREET_ADDOBJTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._oR_STREET_ADDOBJTableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._oR_STREET_ADDOBJTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._oR_STREET_ADDOBJTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._oR_STREET_ADDOBJTableAdapter.Adapter);
                    }
                }
                // The same enrollment applies, in field order.
                if ((this._oR_TYPE_OBJ_LISTTableAdapter != null)) {
                    revertConnections.Add(this._oR_TYPE_OBJ_LISTTableAdapter, this._oR_TYPE_OBJ_LISTTableAdapter.Connection);
                    this._oR_TYPE_OBJ_LISTTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._oR_TYPE_OBJ_LISTTableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._oR_TYPE_OBJ_LISTTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._oR_TYPE_OBJ_LISTTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._oR_TYPE_OBJ_LISTTableAdapter.Adapter);
                    }
                }
                // _settingsTableAdapter is the last adapter enrolled. After this block every
                // assigned adapter is on the shared connection and transaction, and the row
                // helpers can run.
                if ((this._settingsTableAdapter != null)) {
                    revertConnections.Add(this._settingsTableAdapter, this._settingsTableAdapter.Connection);
                    this._settingsTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(workConnection));
                    this._settingsTableAdapter.Transaction = ((System.Data.SqlServerCe.SqlCeTransaction)(workTransaction));
                    if (this._settingsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._settingsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._settingsTableAdapter.Adapter);
                    }
                }
                // ---------------------------------------------------------------
                if ((this.UpdateOrder == UpdateOrderOption.UpdateInsertDelete)) {
                    // Both lists are passed to the updated-row helper, so it can see rows already
                    // recorded as added and record changed rows for later acceptance.
                    result = (result + this.UpdateUpdatedRows(dataSet, allChangedRows, allAddedRows));
                    // The inserted-row helper receives allAddedRows, the same list passed to the
                    // update helper just before. Both calls share one record of added rows.
                    result = (result + this.UpdateInsertedRows(dataSet, allAddedRows));
                }
                else {
                    // For any UpdateOrder other than UpdateInsertDelete, inserts run first. The
                    // added-rows list is then filled before the update helper receives it.
                    result = (result + this.UpdateInsertedRows(dataSet, allAddedRows));
                    result = (result + this.UpdateUpdatedRows(dataSet, allChangedRows, allAddedRows));
                }
                // Deletes run after inserts and updates in both branches. allChangedRows is passed
                // again, so deleted rows join the same list that is accepted after commit.
                // Example: 3 updated, 2 inserted and 1 deleted give result 3 + 2 + 1 = 6.
                result = (result + this.UpdateDeletedRows(dataSet, allChangedRows));
                // ---- Фиксирование транзакции ----------------------------------
                workTransaction.Commit();
                // Rows are accepted only after a successful commit, because the adapters' own
                // acceptance was switched off. Accepting an added row turns it Unchanged, so the
                // dataset no longer reports it as pending.
                if ((0 < allAddedRows.Count)) {
                    // The list is copied into an array and the loop runs over the copy, one row at
                    // a time.
                    System.Data.DataRow[] rows = new System.Data.DataRow[allAddedRows.Count];
                    allAddedRows.CopyTo(rows);
                    for (int i = 0; (i < rows.Length); i = (i + 1)) {
                        System.Data.DataRow row = rows[i];
                        row.AcceptChanges();
                    }
                }
                // Changed rows are accepted after the added rows. A deleted row that is accepted
                // is removed from its table, and a modified row becomes Unchanged with its current
                // values as the new originals.
                if ((0 < allChangedRows.Count)) {
                    System.Data.DataRow[] rows = new System.Data.DataRow[allChangedRows.Count];
                    allChangedRows.CopyTo(rows);
                    for (int i = 0; (i < rows.Length); i = (i + 1)) {
                        System.Data.DataRow row = rows[i];
                        row.AcceptChanges();
                    }
                }
            }
            catch (System.Exception ex) {
                // The rollback undoes every write made through the shared transaction, across all
                // tables. The dataset is then repaired separately below, because rolling back the
                // database does not touch in-memory rows.
                workTransaction.Rollback();
                // ---- Обработка исключения во время обновления -----------------
                if (this.BackupDataSetBeforeUpdate) {
                    // The assert holds because backupDataSet is created whenever
                    // BackupDataSetBeforeUpdate is true, and this branch runs only under the same
                    // condition.
                    global::System.Diagnostics.Debug.Assert((backupDataSet != null));
                    // The dataset is cleared first so the merge does not combine leftover rows
                    // with the backup. The result is the rows and states from before the call.
                    dataSet.Clear();
                    dataSet.Merge(backupDataSet);
                }
                else {
                    // Without a backup, only rows recorded as added are repaired. Other rows keep
                    // whatever state the helpers left them in, which with
                    // AcceptChangesDuringUpdate off is their pending state.
                    if ((0 < allAddedRows.Count)) {
                        System.Data.DataRow[] rows = new System.Data.DataRow[allAddedRows.Count];
                        allAddedRows.CopyTo(rows);
                        for (int i = 0; (i < rows.Length); i = (i + 1)) {
                            System.Data.DataRow row = rows[i];
                            // DataRow.SetAdded throws unless the row is Unchanged, so
                            // AcceptChanges runs first. The pair leaves each row marked Added
                            // again, so a retry inserts it once more.
                            row.AcceptChanges();
                            row.SetAdded();
                        }
                    }
                }
                // After the rollback and dataset repair, the exception caught here is thrown again
                // so the caller sees the failure. The finally block still runs before it leaves
                // the method.
                throw ex;
            }
            finally {
                // The connection is closed only if this call opened it. A connection that was
                // already open when UpdateAll began stays open for the caller.
                if (workConnOpened) {
                    workConnection.Close();
                }
                // Each adapter gets back the connection stored under it in revertConnections, and
                // its Transaction is cleared. After the call it no longer refers to the finished
                // transaction, on success or failure alike.
                if ((this._aF_ADDOBJTableAdapter != null)) {
                    this._aF_ADDOBJTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._aF_ADDOBJTableAdapter]));
                    this._aF_ADDOBJTableAdapter.Transaction = null;
                }
                // The restore is the same as above: original connection back, Transaction cleared.
                if ((this._cP_ALLOW_USETableAdapter != null)) {
                    this._cP_ALLOW_USETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._cP_ALLOW_USETableAdapter]));
                    this._cP_ALLOW_USETableAdapter.Transaction = null;
                }
                // The lookup uses the adapter object as the key, matching the key used when the
                // connection was stored.
                if ((this._cP_ASSETS_OBJECTTableAdapter != null)) {
                    this._cP_ASSETS_OBJECTTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._cP_ASSETS_OBJECTTableAdapter]));
                    this._cP_ASSETS_OBJECTTableAdapter.Transaction = null;
                }
                // The same restore applies to this adapter.
                if ((this._cP_AUTO_BRANDTableAdapter != null)) {
                    this._cP_AUTO_BRANDTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._cP_AUTO_BRANDTableAdapter]));
                    this._cP_AUTO_BRANDTableAdapter.Transaction = null;
                }
                // The same restore applies, in field order.
                if ((this._cP_AUTO_PURPOSETableAdapter != null)) {
                    this._cP_AUTO_PURPOSETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._cP_AUTO_PURPOSETableAdapter]));
                    this._cP_AUTO_PURPOSETableAdapter.Transaction = null;
                }
                // The same restore applies. The cast back to SqlCeConnection matches the adapter's
                // property type.
                if ((this._cP_AUTONOMOUSTableAdapter != null)) {
                    this._cP_AUTONOMOUSTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._cP_AUTONOMOUSTableAdapter]));
                    this._cP_AUTONOMOUSTableAdapter.Transaction = null;
                }
                // The same restore applies to this adapter.
                if ((this._cP_LAND_CATEGORYTableAdapter != null)) {
                    this._cP_LAND_CATEGORYTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._cP_LAND_CATEGORYTableAdapter]));
                    this._cP_LAND_CATEGORYTableAdapter.Transaction = null;
                }
                // The same restore applies, in field order.
                if ((this._cP_LEGAL_MODETableAdapter != null)) {
                    this._cP_LEGAL_MODETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._cP_LEGAL_MODETableAdapter]));
                    this._cP_LEGAL_MODETableAdapter.Transaction = null;
                }
                // The same restore applies. Transaction is set to null so later calls on this
                // adapter run without the shared transaction.
                if ((this._cP_LISTTableAdapter != null)) {
                    this._cP_LISTTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._cP_LISTTableAdapter]));
                    this._cP_LISTTableAdapter.Transaction = null;
                }
                // The same restore applies to this adapter.
                if ((this._cP_OBJECT_STATUSTableAdapter != null)) {
                    this._cP_OBJECT_STATUSTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._cP_OBJECT_STATUSTableAdapter]));
                    this._cP_OBJECT_STATUSTableAdapter.Transaction = null;
                }
                // The same restore applies, in field order.
                if ((this._cP_OFFICE_TYPETableAdapter != null)) {
                    this._cP_OFFICE_TYPETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._cP_OFFICE_TYPETableAdapter]));
                    this._cP_OFFICE_TYPETableAdapter.Transaction = null;
                }
                // The same restore applies to this adapter.
                if ((this._cP_OKOFTableAdapter != null)) {
                    this._cP_OKOFTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._cP_OKOFTableAdapter]));
                    this._cP_OKOFTableAdapter.Transaction = null;
                }
                // The same restore applies. The original connection comes from revertConnections.
                if ((this._cP_OKTMOTableAdapter != null)) {
                    this._cP_OKTMOTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._cP_OKTMOTableAdapter]));
                    this._cP_OKTMOTableAdapter.Transaction = null;
                }
                // The same restore applies to this adapter.
                if ((this._cP_PROPERTY_TYPETableAdapter != null)) {
                    this._cP_PROPERTY_TYPETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._cP_PROPERTY_TYPETableAdapter]));
                    this._cP_PROPERTY_TYPETableAdapter.Transaction = null;
                }
                // The same restore applies, in field order.
                if ((this._cP_PURPOSE_OBJECTTableAdapter != null)) {
                    this._cP_PURPOSE_OBJECTTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._cP_PURPOSE_OBJECTTableAdapter]));
                    this._cP_PURPOSE_OBJECTTableAdapter.Transaction = null;
                }
                // The same restore applies to this adapter.
                if ((this._cP_REQUEST_UPD_TYPETableAdapter != null)) {
                    this._cP_REQUEST_UPD_TYPETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._cP_REQUEST_UPD_TYPETableAdapter]));
                    this._cP_REQUEST_UPD_TYPETableAdapter.Transaction = null;
                }
                // The same restore applies. Transaction is cleared here.
                if ((this._cP_SIZE_TYPETableAdapter != null)) {
                    this._cP_SIZE_TYPETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._cP_SIZE_TYPETableAdapter]));
                    this._cP_SIZE_TYPETableAdapter.Transaction = null;
                }
                // The same restore applies to this adapter.
                if ((this._cP_STATUSTableAdapter != null)) {
                    this._cP_STATUSTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._cP_STATUSTableAdapter]));
                    this._cP_STATUSTableAdapter.Transaction = null;
                }
                // The same restore applies, in field order.
                if ((this._cP_SUBJECTTableAdapter != null)) {
                    this._cP_SUBJECTTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._cP_SUBJECTTableAdapter]));
                    this._cP_SUBJECTTableAdapter.Transaction = null;
                }
                // The same restore applies to this adapter.
                if ((this._cP_SUBJECT_CHANGETableAdapter != null)) {
                    this._cP_SUBJECT_CHANGETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._cP_SUBJECT_CHANGETableAdapter]));
                    this._cP_SUBJECT_CHANGETableAdapter.Transaction = null;
                }
                // The same restore applies. The old connection is read back by adapter key.
                if ((this._cP_TERRITORIAL_ZONETableAdapter != null)) {
                    this._cP_TERRITORIAL_ZONETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._cP_TERRITORIAL_ZONETableAdapter]));
                    this._cP_TERRITORIAL_ZONETableAdapter.Transaction = null;
                }
                // The same restore applies to this adapter.
                if ((this._gR_DECISION_TYPETableAdapter != null)) {
                    this._gR_DECISION_TYPETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._gR_DECISION_TYPETableAdapter]));
                    this._gR_DECISION_TYPETableAdapter.Transaction = null;
                }
                // The same restore applies, in field order.
                if ((this._iE_DOC_TABLETableAdapter != null)) {
                    this._iE_DOC_TABLETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._iE_DOC_TABLETableAdapter]));
                    this._iE_DOC_TABLETableAdapter.Transaction = null;
                }
                // The same restore applies to this adapter.
                if ((this._iE_DOC_TYPETableAdapter != null)) {
                    this._iE_DOC_TYPETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._iE_DOC_TYPETableAdapter]));
                    this._iE_DOC_TYPETableAdapter.Transaction = null;
                }
                // The same restore applies. Transaction is cleared here.
                if ((this._iE_EVENTS_STATUSTableAdapter != null)) {
                    this._iE_EVENTS_STATUSTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._iE_EVENTS_STATUSTableAdapter]));
                    this._iE_EVENTS_STATUSTableAdapter.Transaction = null;
                }
                // The same restore applies to this adapter.
                if ((this._iE_EVENTS_TYPETableAdapter != null)) {
                    this._iE_EVENTS_TYPETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._iE_EVENTS_TYPETableAdapter]));
                    this._iE_EVENTS_TYPETableAdapter.Transaction = null;
                }
                // The same restore applies, in field order.
                if ((this._iE_SUBJECT_LISTTableAdapter != null)) {
                    this._iE_SUBJECT_LISTTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._iE_SUBJECT_LISTTableAdapter]));
                    this._iE_SUBJECT_LISTTableAdapter.Transaction = null;
                }
                // _logTableAdapter gets its own connection back and loses the shared transaction,
                // like every other adapter.
                if ((this._logTableAdapter != null)) {
                    this._logTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._logTableAdapter]));
                    this._logTableAdapter.Transaction = null;
                }
                // The same restore applies to this adapter.
                if ((this._oR_ADDRES_TYPETableAdapter != null)) {
                    this._oR_ADDRES_TYPETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._oR_ADDRES_TYPETableAdapter]));
                    this._oR_ADDRES_TYPETableAdapter.Transaction = null;
                }
                // The same restore applies, in field order.
                if ((this._oR_ADRESSTableAdapter != null)) {
                    this._oR_ADRESSTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._oR_ADRESSTableAdapter]));
                    this._oR_ADRESSTableAdapter.Transaction = null;
                }
                // The same restore applies to this adapter.
                if ((this._oR_ATDTableAdapter != null)) {
                    this._oR_ATDTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._oR_ATDTableAdapter]));
                    this._oR_ATDTableAdapter.Transaction = null;
                }
                // The same restore applies. The old connection is read back by adapter key.
                if ((this._oR_ATD_ADDOBJTableAdapter != null)) {
                    this._oR_ATD_ADDOBJTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._oR_ATD_ADDOBJTableAdapter]));
                    this._oR_ATD_ADDOBJTableAdapter.Transaction = null;
                }
                // The same restore applies to this adapter.
                if ((this._oR_ATFTableAdapter != null)) {
                    this._oR_ATFTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._oR_ATFTableAdapter]));
                    this._oR_ATFTableAdapter.Transaction = null;
                }
                // The same restore applies, in field order.
                if ((this._oR_DOCUMENTTableAdapter != null)) {
                    this._oR_DOCUMENTTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._oR_DOCUMENTTableAdapter]));
                    this._oR_DOCUMENTTableAdapter.Transaction = null;
                }
                // The same restore applies to this adapter.
                if ((this._oR_DOCUMENT_DOCTableAdapter != null)) {
                    this._oR_DOCUMENT_DOCTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._oR_DOCUMENT_DOCTableAdapter]));
                    this._oR_DOCUMENT_DOCTableAdapter.Transaction = null;
                }
                // The same restore applies. Transaction is cleared here.
                if ((this._oR_DOCUMENT_LISTTableAdapter != null)) {
                    this._oR_DOCUMENT_LISTTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._oR_DOCUMENT_LISTTableAdapter]));
                    this._oR_DOCUMENT_LISTTableAdapter.Transaction = null;
                }
                // The same restore applies to this adapter.
                if ((this._oR_DOCUMENT_LIST_UPDATETableAdapter != null)) {
                    this._oR_DOCUMENT_LIST_UPDATETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._oR_DOCUMENT_LIST_UPDATETableAdapter]));
                    this._oR_DOCUMENT_LIST_UPDATETableAdapter.Transaction = null;
                }
                // The same restore applies, in field order.
                if ((this._oR_DOCUMENT_TYPETableAdapter != null)) {
                    this._oR_DOCUMENT_TYPETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._oR_DOCUMENT_TYPETableAdapter]));
                    this._oR_DOCUMENT_TYPETableAdapter.Transaction = null;
                }
                // The same restore applies to this adapter.
                if ((this._oR_MESUREMENT_TYPETableAdapter != null)) {
                    this._oR_MESUREMENT_TYPETableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._oR_MESUREMENT_TYPETableAdapter]));
                    this._oR_MESUREMENT_TYPETableAdapter.Transaction = null;
                }
                // The same restore applies. The original connection is put back.
                if ((this._oR_MESUREMENT_UNITTableAdapter != null)) {
                    this._oR_MESUREMENT_UNITTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._oR_MESUREMENT_UNITTableAdapter]));
                    this._oR_MESUREMENT_UNITTableAdapter.Transaction = null;
                }
                // The same restore applies to this adapter.
                if ((this._oR_OPERATION_LANDTableAdapter != null)) {
                    this._oR_OPERATION_LANDTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._oR_OPERATION_LANDTableAdapter]));
                    this._oR_OPERATION_LANDTableAdapter.Transaction = null;
                }
                // The same restore applies, in field order.
                if ((this._oR_PROJECTTableAdapter != null)) {
                    this._oR_PROJECTTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._oR_PROJECTTableAdapter]));
                    this._oR_PROJECTTableAdapter.Transaction = null;
                }
                // The same restore applies to this adapter.
                if ((this._oR_REGION_CATEGORYTableAdapter != null)) {
                    this._oR_REGION_CATEGORYTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._oR_REGION_CATEGORYTableAdapter]));
                    this._oR_REGION_CATEGORYTableAdapter.Transaction = null;
                }
                // The same restore applies. Transaction is cleared here.
                if ((this._oR_STREETTableAdapter != null)) {
                    this._oR_STREETTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._oR_STREETTableAdapter]));
                    this._oR_STREETTableAdapter.Transaction = null;
                }
                // The same restore applies to this adapter.
                if ((this._oR_STREET_ADDOBJTableAdapter != null)) {
                    this._oR_STREET_ADDOBJTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._oR_STREET_ADDOBJTableAdapter]));
                    this._oR_STREET_ADDOBJTableAdapter.Transaction = null;
                }
                // The same restore applies, in field order.
                if ((this._oR_TYPE_OBJ_LISTTableAdapter != null)) {
                    this._oR_TYPE_OBJ_LISTTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._oR_TYPE_OBJ_LISTTableAdapter]));
                    this._oR_TYPE_OBJ_LISTTableAdapter.Transaction = null;
                }
                // _settingsTableAdapter is the last adapter restored, after which every enrolled
                // adapter is back on its own connection with no transaction.
                if ((this._settingsTableAdapter != null)) {
                    this._settingsTableAdapter.Connection = ((System.Data.SqlServerCe.SqlCeConnection)(revertConnections[this._settingsTableAdapter]));
                    this._settingsTableAdapter.Transaction = null;
                }
                // Only adapters whose flag was switched off during setup are listed. Each gets
                // AcceptChangesDuringUpdate set back to true, so later direct Update calls on
                // those adapters accept rows as they did before.
                if ((0 < adaptersWithAcceptChangesDuringUpdate.Count)) {
                    System.Data.Common.DataAdapter[] adapters = new System.Data.Common.DataAdapter[adaptersWithAcceptChangesDuringUpdate.Count];
                    adaptersWithAcceptChangesDuringUpdate.CopyTo(adapters);
                    for (int i = 0; (i < adapters.Length); i = (i + 1)) {
                        System.Data.Common.DataAdapter adapter = adapters[i];
                        adapter.AcceptChangesDuringUpdate = true;
                    }
                }
            }
            // The returned count is the sum of the three row-helper results. It is 0 when the
            // dataset had no changes, and it is returned only after a successful commit; a failed
            // batch throws instead.
            return result;
        }
    }
}
