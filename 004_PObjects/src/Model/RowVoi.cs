/*
 * Row_OrDocument gives typed access to one row of a Table_OrDocument. Each accessor indexes the
 * row by a DataColumn taken from the owning table, then unboxes or casts the cell, and turns an
 * InvalidCastException, such as a DBNull cell raises, into a StrongTypingException. Paired Is…Null
 * and Set…Null methods let callers test or clear a cell before reading it. Relation accessors find
 * parent and child rows by relation name in the table's ParentRelations and ChildRelations, and
 * cast them to the thin row classes declared here and alongside. Rows must be built by a
 * Table_OrDocument, because the constructor casts Table to that class.
 */
using PObjects;
using System;
using System.Data;

namespace PObjects.Model
{
    /// <summary>
    /// Date row of Request for update with types
    /// </summary>
    internal class Row_CpRequestUpdType : System.Data.DataRow
    {
        /// <summary>
        /// Only forwards the builder to DataRow. CP_REQUEST_UPD_TYPERow casts the parent row it
        /// finds to this type, so the parent table has to build rows of this class.
        /// </summary>
        internal Row_CpRequestUpdType(DataRowBuilder rb)
            :
            base(rb)
        {

        }
    }

    /// <summary>
    /// Date row of Subject Changes
    /// </summary>
    internal class Row_CpSubjectChange : System.Data.DataRow
    {
        /// <summary>
        /// Only forwards the builder. GetRows_CP_SUBJECT_CHANGE casts the child-row array it gets
        /// to an array of this type.
        /// </summary>
        internal Row_CpSubjectChange(DataRowBuilder rb)
            :
            base(rb)
        {

        }
    }

    /// <summary>
    /// Date row of GR_DECISION_TYPE
    /// </summary>
    internal class Row_GrDecisionType : System.Data.DataRow
    {
        /// <summary>
        /// Only forwards the builder. GR_DECISION_TYPERow casts its parent row to this type, and no
        /// column accessors are declared for it.
        /// </summary>
        internal Row_GrDecisionType(DataRowBuilder rb)
            :
            base(rb)
        {

        }
    }

    /// <summary>
    /// Date row of OR_DOCUMENT
    /// </summary>
    [Serializable()]
    internal class Row_OrDocument : System.Data.DataRow
    {
        #region Constants
        /// <summary>
        /// Names of parent relations. Each is looked up by string in Table.ParentRelations, so it
        /// must exactly equal the DataRelation name registered in the DataSet, or the accessor gets
        /// no relation.
        /// </summary>
        private const string FK_CPOBS_ID = "FK_CPOBS_ID";
        private const string FK_CPSBJ_ID_PRED = "FK_CPSBJ_ID_PRED";
        private const string FK_CPSBJ_RECEIVER_ID = "FK_CPSBJ_RECEIVER_ID";
        private const string FK_CPSBJ_SENDER_ID = "FK_CPSBJ_SENDER_ID";
        /// <summary>
        /// Unlike its neighbours, this name does not repeat a column name; it is the relation
        /// behind OR_DOCUMENT_TYPERow.
        /// </summary>
        private const string FK_DocType = "FK_DocType";
        private const string FK_GRDIT_ID = "FK_GRDIT_ID";
        private const string FK_OR_DOCUMENT_CPRUT_ID = "FK_OR_DOCUMENT_CPRUT_ID";
        /// <summary>
        /// Names of child relations, read from Table.ChildRelations by the three Get…Rows methods.
        /// Each of those methods checks for a missing relation before asking for rows.
        /// </summary>
        private const string FK_ORDOC_ID_02 = "FK_ORDOC_ID_02";
        private const string FK_ORDOC_ID = "FK_ORDOC_ID";
        private const string FK_OR_DOC_ORDOC_ID = "FK_OR_DOC_ORDOC_ID";
        #endregion Constants

        #region Members
        /// <summary>
        /// Holds the owning table as its typed class, so accessors reach DataColumn objects
        /// directly. Indexing a row by DataColumn skips the lookup by column name that the string
        /// indexer would do.
        /// </summary>
        private Table_OrDocument tblOrDocument;
        #endregion Members

        #region Constructors
        /// <summary>
        /// Called by the framework with the builder of the table that is creating the row. Code
        /// cannot call it with a builder of its own, because DataRowBuilder has no public
        /// constructor.
        /// </summary>
        internal Row_OrDocument(DataRowBuilder rb)
            :
            base(rb)
        {
            // Base construction has already bound Table from the builder. The cast throws
            // InvalidCastException if that table is not a Table_OrDocument, so this row class is
            // tied to that table class.
            this.tblOrDocument = ((Table_OrDocument)(this.Table));
        }
        #endregion Constructors

        #region Accessors
        /// <summary>
        /// Key column read with a bare unboxing cast. Unlike the other columns there is no catch,
        /// so a DBNull cell surfaces as a plain InvalidCastException, and no Is…Null or Set…Null
        /// pair exists for it.
        /// </summary>
        public int ORDOC_ID
        {
            get
            {
                return ((int)(this[this.tblOrDocument.ColumnORDOC_ID]));
            }
            set
            {
                this[this.tblOrDocument.ColumnORDOC_ID] = value;
            }
        }

        /// <summary>
        /// String column: a DBNull cell is not a string, so the reference cast throws
        /// InvalidCastException, which the catch wraps again.
        /// </summary>
        public string ORDOC_CODE
        {
            get
            {
                try
                {
                    return ((string)(this[this.tblOrDocument.ColumnORDOC_CODE]));
                }
                catch (System.InvalidCastException e)
                {
                    // StrongTypingException keeps the original as its inner exception and names
                    // the column and table. Call IsORDOC_CODENull first to avoid it.
                    throw new System.Data.StrongTypingException("Значение для столбца \'ORDOC_CODE\' в таблице \'or_document\' равно DBNull." +
                            "", e);
                }
            }
            set
            {
                this[this.tblOrDocument.ColumnORDOC_CODE] = value;
            }
        }

        /// <summary>
        /// Worked case: after SetORDOC_DATENull the cell holds DBNull.Value, unboxing it to
        /// DateTime throws, and the getter raises StrongTypingException instead of returning any
        /// date.
        /// </summary>
        public System.DateTime ORDOC_DATE
        {
            get
            {
                try
                {
                    return ((System.DateTime)(this[this.tblOrDocument.ColumnORDOC_DATE]));
                }
                catch (System.InvalidCastException e)
                {
                    throw new System.Data.StrongTypingException("Значение для столбца \'ORDOC_DATE\' в таблице \'or_document\' равно DBNull.", e);
                }
            }
            // A DateTime cannot be null, so this setter can only store a date. Clearing the cell
            // goes through SetORDOC_DATENull.
            set
            {
                this[this.tblOrDocument.ColumnORDOC_DATE] = value;
            }
        }

        /// <summary>
        /// Int identifier with a guarded cast and its own Is/Set…Null pair, unlike ORDOC_ID.
        /// </summary>
        public int ORDTP_ID
        {
            get
            {
                try
                {
                    return ((int)(this[this.tblOrDocument.ColumnORDTP_ID]));
                }
                catch (System.InvalidCastException e)
                {
                    throw new System.Data.StrongTypingException("Значение для столбца \'ORDTP_ID\' в таблице \'or_document\' равно DBNull.", e);
                }
            }
            set
            {
                this[this.tblOrDocument.ColumnORDTP_ID] = value;
            }
        }

        /// <summary>
        /// Unboxes a Guid. An unset cell ends in StrongTypingException, so IsIE_GUIDNull is the way
        /// to ask whether a value is present.
        /// </summary>
        public System.Guid IE_GUID
        {
            get
            {
                try
                {
                    return ((System.Guid)(this[this.tblOrDocument.ColumnIE_GUID]));
                }
                catch (System.InvalidCastException e)
                {
                    throw new System.Data.StrongTypingException("Значение для столбца \'IE_GUID\' в таблице \'or_document\' равно DBNull.", e);
                }
            }
            set
            {
                this[this.tblOrDocument.ColumnIE_GUID] = value;
            }
        }

        /// <summary>
        /// Same guarded pattern as the other date columns; the getter never substitutes a value for
        /// a missing date.
        /// </summary>
        public System.DateTime MODIF_DATE
        {
            get
            {
                try
                {
                    return ((System.DateTime)(this[this.tblOrDocument.ColumnMODIF_DATE]));
                }
                catch (System.InvalidCastException e)
                {
                    throw new System.Data.StrongTypingException("Значение для столбца \'MODIF_DATE\' в таблице \'or_document\' равно DBNull.", e);
                }
            }
            set
            {
                this[this.tblOrDocument.ColumnMODIF_DATE] = value;
            }
        }

        /// <summary>
        /// Getter and setter behave as for MODIF_DATE. The two columns are read and written
        /// independently, and no ordering between them is checked here.
        /// </summary>
        public System.DateTime IMPORT_DATE
        {
            get
            {
                try
                {
                    return ((System.DateTime)(this[this.tblOrDocument.ColumnIMPORT_DATE]));
                }
                catch (System.InvalidCastException e)
                {
                    throw new System.Data.StrongTypingException("Значение для столбца \'IMPORT_DATE\' в таблице \'or_document\' равно DBNull.", e);
                }
            }
            set
            {
                this[this.tblOrDocument.ColumnIMPORT_DATE] = value;
            }
        }

        /// <summary>
        /// Read as a plain int; this class gives no meaning to its values. A DBNull cell raises
        /// StrongTypingException, so test IsLOGICAL_DELETENull before comparing.
        /// </summary>
        public int LOGICAL_DELETE
        {
            get
            {
                try
                {
                    return ((int)(this[this.tblOrDocument.ColumnLOGICAL_DELETE]));
                }
                catch (System.InvalidCastException e)
                {
                    throw new System.Data.StrongTypingException("Значение для столбца \'LOGICAL_DELETE\' в таблице \'or_document\' равно DBNull.", e);
                }
            }
            set
            {
                this[this.tblOrDocument.ColumnLOGICAL_DELETE] = value;
            }
        }

        /// <summary>
        /// Int column with the guarded cast: a stored int reads back unchanged, while a DBNull cell
        /// raises StrongTypingException.
        /// </summary>
        public int CPRUT_ID
        {
            get
            {
                try
                {
                    return ((int)(this[this.tblOrDocument.ColumnCPRUT_ID]));
                }
                catch (System.InvalidCastException e)
                {
                    throw new System.Data.StrongTypingException("Значение для столбца \'CPRUT_ID\' в таблице \'or_document\' равно DBNull.", e);
                }
            }
            set
            {
                this[this.tblOrDocument.ColumnCPRUT_ID] = value;
            }
        }

        /// <summary>
        /// Date accessor with the guarded unbox; it can be read only while the cell is not DBNull.
        /// </summary>
        public System.DateTime ACCEPTED_DATE
        {
            get
            {
                try
                {
                    return ((System.DateTime)(this[this.tblOrDocument.ColumnACCEPTED_DATE]));
                }
                catch (System.InvalidCastException e)
                {
                    throw new System.Data.StrongTypingException("Значение для столбца \'ACCEPTED_DATE\' в таблице \'or_document\' равно DBNull.", e);
                }
            }
            set
            {
                this[this.tblOrDocument.ColumnACCEPTED_DATE] = value;
            }
        }

        /// <summary>
        /// Guarded string accessor: a stored string reads back as it is, and only a DBNull cell
        /// triggers the exception.
        /// </summary>
        public string ISSUE_SUBJECT
        {
            get
            {
                try
                {
                    return ((string)(this[this.tblOrDocument.ColumnISSUE_SUBJECT]));
                }
                catch (System.InvalidCastException e)
                {
                    throw new System.Data.StrongTypingException("Значение для столбца \'ISSUE_SUBJECT\' в таблице \'or_document\' равно DBNull." +
                            "", e);
                }
            }
            set
            {
                this[this.tblOrDocument.ColumnISSUE_SUBJECT] = value;
            }
        }

        /// <summary>
        /// Guarded DateTime unbox. Example: a cell holding a boxed DateTime returns it, while a
        /// DBNull cell throws StrongTypingException naming ISSUE_DATE.
        /// </summary>
        public System.DateTime ISSUE_DATE
        {
            get
            {
                try
                {
                    return ((System.DateTime)(this[this.tblOrDocument.ColumnISSUE_DATE]));
                }
                catch (System.InvalidCastException e)
                {
                    throw new System.Data.StrongTypingException("Значение для столбца \'ISSUE_DATE\' в таблице \'or_document\' равно DBNull.", e);
                }
            }
            set
            {
                this[this.tblOrDocument.ColumnISSUE_DATE] = value;
            }
        }

        /// <summary>
        /// Guarded string accessor; pair it with IsORDOC_PRED_NUMBERNull when the cell may hold
        /// DBNull.
        /// </summary>
        public string ORDOC_PRED_NUMBER
        {
            get
            {
                try
                {
                    return ((string)(this[this.tblOrDocument.ColumnORDOC_PRED_NUMBER]));
                }
                catch (System.InvalidCastException e)
                {
                    throw new System.Data.StrongTypingException("Значение для столбца \'ORDOC_PRED_NUMBER\' в таблице \'or_document\' равно " +
                            "DBNull.", e);
                }
            }
            set
            {
                this[this.tblOrDocument.ColumnORDOC_PRED_NUMBER] = value;
            }
        }

        /// <summary>
        /// Guarded DateTime unbox; a DBNull cell raises StrongTypingException naming
        /// ORDOC_PRED_DATE.
        /// </summary>
        public System.DateTime ORDOC_PRED_DATE
        {
            get
            {
                try
                {
                    return ((System.DateTime)(this[this.tblOrDocument.ColumnORDOC_PRED_DATE]));
                }
                catch (System.InvalidCastException e)
                {
                    throw new System.Data.StrongTypingException("Значение для столбца \'ORDOC_PRED_DATE\' в таблице \'or_document\' равно DBNu" +
                            "ll.", e);
                }
            }
            set
            {
                this[this.tblOrDocument.ColumnORDOC_PRED_DATE] = value;
            }
        }

        /// <summary>
        /// Guarded string accessor. The catch converts only InvalidCastException, so any other
        /// failure from the indexer passes through unchanged.
        /// </summary>
        public string ORDOC_ACT_CODE
        {
            get
            {
                try
                {
                    return ((string)(this[this.tblOrDocument.ColumnORDOC_ACT_CODE]));
                }
                catch (System.InvalidCastException e)
                {
                    throw new System.Data.StrongTypingException("Значение для столбца \'ORDOC_ACT_CODE\' в таблице \'or_document\' равно DBNu" +
                            "ll.", e);
                }
            }
            set
            {
                this[this.tblOrDocument.ColumnORDOC_ACT_CODE] = value;
            }
        }

        /// <summary>
        /// Guarded DateTime unbox; the setter accepts any DateTime, since no range is checked here.
        /// </summary>
        public System.DateTime ORDOC_ACT_DATE
        {
            get
            {
                try
                {
                    return ((System.DateTime)(this[this.tblOrDocument.ColumnORDOC_ACT_DATE]));
                }
                catch (System.InvalidCastException e)
                {
                    throw new System.Data.StrongTypingException("Значение для столбца \'ORDOC_ACT_DATE\' в таблице \'or_document\' равно DBNull" +
                            ".", e);
                }
            }
            set
            {
                this[this.tblOrDocument.ColumnORDOC_ACT_DATE] = value;
            }
        }

        /// <summary>
        /// Guarded DateTime unbox. Like the other dates, it can be cleared only through its
        /// Set…Null method.
        /// </summary>
        public System.DateTime EXPORT_DATE
        {
            get
            {
                try
                {
                    return ((System.DateTime)(this[this.tblOrDocument.ColumnEXPORT_DATE]));
                }
                catch (System.InvalidCastException e)
                {
                    throw new System.Data.StrongTypingException("Значение для столбца \'EXPORT_DATE\' в таблице \'or_document\' равно DBNull.", e);
                }
            }
            set
            {
                this[this.tblOrDocument.ColumnEXPORT_DATE] = value;
            }
        }

        /// <summary>
        /// Guarded int unbox; a DBNull cell raises StrongTypingException naming CPOBS_ID rather
        /// than reading as zero.
        /// </summary>
        public int CPOBS_ID
        {
            get
            {
                try
                {
                    return ((int)(this[this.tblOrDocument.ColumnCPOBS_ID]));
                }
                catch (System.InvalidCastException e)
                {
                    throw new System.Data.StrongTypingException("Значение для столбца \'CPOBS_ID\' в таблице \'or_document\' равно DBNull.", e);
                }
            }
            set
            {
                this[this.tblOrDocument.ColumnCPOBS_ID] = value;
            }
        }

        /// <summary>
        /// Unboxing to decimal needs a boxed decimal in the cell. DBNull raises
        /// StrongTypingException, so check IsORDOC_COST_FULLNull before using the value in
        /// arithmetic.
        /// </summary>
        public decimal ORDOC_COST_FULL
        {
            get
            {
                try
                {
                    return ((decimal)(this[this.tblOrDocument.ColumnORDOC_COST_FULL]));
                }
                catch (System.InvalidCastException e)
                {
                    throw new System.Data.StrongTypingException("Значение для столбца \'ORDOC_COST_FULL\' в таблице \'or_document\' равно DBNul" +
                            "l.", e);
                }
            }
            set
            {
                this[this.tblOrDocument.ColumnORDOC_COST_FULL] = value;
            }
        }

        /// <summary>
        /// Same decimal pattern as ORDOC_COST_FULL. The two amounts are separate cells, and nothing
        /// here relates one to the other.
        /// </summary>
        public decimal ORDOC_COST_OST
        {
            get
            {
                try
                {
                    return ((decimal)(this[this.tblOrDocument.ColumnORDOC_COST_OST]));
                }
                catch (System.InvalidCastException e)
                {
                    throw new System.Data.StrongTypingException("Значение для столбца \'ORDOC_COST_OST\' в таблице \'or_document\' равно DBNull" +
                            ".", e);
                }
            }
            set
            {
                this[this.tblOrDocument.ColumnORDOC_COST_OST] = value;
            }
        }

        /// <summary>
        /// Guarded int unbox; DBNull raises StrongTypingException naming GRDIT_ID.
        /// </summary>
        public int GRDIT_ID
        {
            get
            {
                try
                {
                    return ((int)(this[this.tblOrDocument.ColumnGRDIT_ID]));
                }
                catch (System.InvalidCastException e)
                {
                    throw new System.Data.StrongTypingException("Значение для столбца \'GRDIT_ID\' в таблице \'or_document\' равно DBNull.", e);
                }
            }
            set
            {
                this[this.tblOrDocument.ColumnGRDIT_ID] = value;
            }
        }

        /// <summary>
        /// Guarded string accessor; reading a DBNull cell throws rather than returning null.
        /// </summary>
        public string ORDOC_STATUS_NOTE
        {
            get
            {
                try
                {
                    return ((string)(this[this.tblOrDocument.ColumnORDOC_STATUS_NOTE]));
                }
                catch (System.InvalidCastException e)
                {
                    throw new System.Data.StrongTypingException("Значение для столбца \'ORDOC_STATUS_NOTE\' в таблице \'or_document\' равно D" +
                            "BNull.", e);
                }
            }
            set
            {
                this[this.tblOrDocument.ColumnORDOC_STATUS_NOTE] = value;
            }
        }

        /// <summary>
        /// Guarded int unbox; CPSBJ_SENDER_ID and CPSBJ_RECEIVER_ID below follow the same pattern.
        /// </summary>
        public int CPSBJ_ID_PRED
        {
            get
            {
                try
                {
                    return ((int)(this[this.tblOrDocument.ColumnCPSBJ_ID_PRED]));
                }
                catch (System.InvalidCastException e)
                {
                    throw new System.Data.StrongTypingException("Значение для столбца \'CPSBJ_ID_PRED\' в таблице \'or_document\' равно DBNull" +
                            ".", e);
                }
            }
            set
            {
                this[this.tblOrDocument.ColumnCPSBJ_ID_PRED] = value;
            }
        }

        /// <summary>
        /// Guarded int unbox; a DBNull cell raises StrongTypingException naming CPSBJ_SENDER_ID.
        /// </summary>
        public int CPSBJ_SENDER_ID
        {
            get
            {
                try
                {
                    return ((int)(this[this.tblOrDocument.ColumnCPSBJ_SENDER_ID]));
                }
                catch (System.InvalidCastException e)
                {
                    throw new System.Data.StrongTypingException("Значение для столбца \'CPSBJ_SENDER_ID\' в таблице \'or_document\' равно DBNu" +
                            "ll.", e);
                }
            }
            set
            {
                this[this.tblOrDocument.ColumnCPSBJ_SENDER_ID] = value;
            }
        }

        /// <summary>
        /// Guarded int unbox; check IsCPSBJ_RECEIVER_IDNull before reading when the cell may be
        /// DBNull.
        /// </summary>
        public int CPSBJ_RECEIVER_ID
        {
            get
            {
                try
                {
                    return ((int)(this[this.tblOrDocument.ColumnCPSBJ_RECEIVER_ID]));
                }
                catch (System.InvalidCastException e)
                {
                    throw new System.Data.StrongTypingException("Значение для столбца \'CPSBJ_RECEIVER_ID\' в таблице \'or_document\' равно D" +
                            "BNull.", e);
                }
            }
            set
            {
                this[this.tblOrDocument.ColumnCPSBJ_RECEIVER_ID] = value;
            }
        }

        /// <summary>
        /// Guarded DateTime unbox; no accessor here compares it with ORDOC_DATE_FINISH.
        /// </summary>
        public System.DateTime ORDOC_DATE_START
        {
            get
            {
                try
                {
                    return ((System.DateTime)(this[this.tblOrDocument.ColumnORDOC_DATE_START]));
                }
                catch (System.InvalidCastException e)
                {
                    throw new System.Data.StrongTypingException("Значение для столбца \'ORDOC_DATE_START\' в таблице \'or_document\' равно DBN" +
                            "ull.", e);
                }
            }
            set
            {
                this[this.tblOrDocument.ColumnORDOC_DATE_START] = value;
            }
        }

        /// <summary>
        /// Guarded DateTime unbox. Clear it with SetORDOC_DATE_FINISHNull, because a DateTime
        /// setter cannot store DBNull.
        /// </summary>
        public System.DateTime ORDOC_DATE_FINISH
        {
            get
            {
                try
                {
                    return ((System.DateTime)(this[this.tblOrDocument.ColumnORDOC_DATE_FINISH]));
                }
                catch (System.InvalidCastException e)
                {
                    throw new System.Data.StrongTypingException("Значение для столбца \'ORDOC_DATE_FINISH\' в таблице \'or_document\' равно D" +
                            "BNull.", e);
                }
            }
            set
            {
                this[this.tblOrDocument.ColumnORDOC_DATE_FINISH] = value;
            }
        }

        /// <summary>
        /// GetParentRow finds the parent through the named relation, and the cast assumes that the
        /// parent table builds Row_CpStatus rows; a null result passes through the cast as null.
        /// The setter links this row to the given parent through the same relation.
        /// </summary>
        public Row_CpStatus RowCP_STATUSRow
        {
            get
            {
                return ((Row_CpStatus)(this.GetParentRow(this.Table.ParentRelations[FK_CPOBS_ID])));
            }
            set
            {
                this.SetParentRow(value, this.Table.ParentRelations[FK_CPOBS_ID]);
            }
        }

        /// <summary>
        /// First of three accessors that reach Row_CpSubject, each through a different relation.
        /// One subject table can therefore be linked three ways from the same document row.
        /// </summary>
        public Row_CpSubject CP_SUBJECTRowByFK_CPSBJ_ID_PRED
        {
            get
            {
                return ((Row_CpSubject)(this.GetParentRow(this.Table.ParentRelations[FK_CPSBJ_ID_PRED])));
            }
            set
            {
                this.SetParentRow(value, this.Table.ParentRelations[FK_CPSBJ_ID_PRED]);
            }
        }

        /// <summary>
        /// Same pattern as CP_SUBJECTRowByFK_CPSBJ_ID_PRED but through FK_CPSBJ_RECEIVER_ID; its
        /// setter affects this relation only.
        /// </summary>
        public Row_CpSubject CP_SUBJECTRowByFK_CPSBJ_RECEIVER_ID
        {
            get
            {
                return ((Row_CpSubject)(this.GetParentRow(this.Table.ParentRelations[FK_CPSBJ_RECEIVER_ID])));
            }
            set
            {
                this.SetParentRow(value, this.Table.ParentRelations[FK_CPSBJ_RECEIVER_ID]);
            }
        }

        /// <summary>
        /// Third Row_CpSubject accessor, through FK_CPSBJ_SENDER_ID; getting and setting work as
        /// for the other two.
        /// </summary>
        public Row_CpSubject CP_SUBJECTRowByFK_CPSBJ_SENDER_ID
        {
            get
            {
                return ((Row_CpSubject)(this.GetParentRow(this.Table.ParentRelations[FK_CPSBJ_SENDER_ID])));
            }
            set
            {
                this.SetParentRow(value, this.Table.ParentRelations[FK_CPSBJ_SENDER_ID]);
            }
        }

        /// <summary>
        /// Parent through FK_DocType, cast to Row_OrDocumentType. The cast throws
        /// InvalidCastException if the parent table builds plain DataRow objects.
        /// </summary>
        public Row_OrDocumentType OR_DOCUMENT_TYPERow
        {
            get
            {
                return ((Row_OrDocumentType)(this.GetParentRow(this.Table.ParentRelations[FK_DocType])));
            }
            set
            {
                this.SetParentRow(value, this.Table.ParentRelations[FK_DocType]);
            }
        }

        /// <summary>
        /// Parent through FK_GRDIT_ID, cast to Row_GrDecisionType; a row with no matching parent
        /// gives null.
        /// </summary>
        public Row_GrDecisionType GR_DECISION_TYPERow
        {
            get
            {
                return ((Row_GrDecisionType)(this.GetParentRow(this.Table.ParentRelations[FK_GRDIT_ID])));
            }
            set
            {
                this.SetParentRow(value, this.Table.ParentRelations[FK_GRDIT_ID]);
            }
        }

        /// <summary>
        /// Parent through FK_OR_DOCUMENT_CPRUT_ID, cast to Row_CpRequestUpdType. Assigning a row
        /// sets the link through the same relation.
        /// </summary>
        public Row_CpRequestUpdType CP_REQUEST_UPD_TYPERow
        {
            get
            {
                return ((Row_CpRequestUpdType)(this.GetParentRow(this.Table.ParentRelations[FK_OR_DOCUMENT_CPRUT_ID])));
            }
            set
            {
                this.SetParentRow(value, this.Table.ParentRelations[FK_OR_DOCUMENT_CPRUT_ID]);
            }
        }
        #endregion Accessors

        #region Methods
        /// <summary>
        /// Calls DataRow.IsNull on the column object; true means the ORDOC_CODE getter would throw
        /// StrongTypingException.
        /// </summary>
        public bool IsORDOC_CODENull()
        {
            return this.IsNull(this.tblOrDocument.ColumnORDOC_CODE);
        }

        /// <summary>
        /// Stores Convert.DBNull, which is DBNull.Value; afterwards IsORDOC_CODENull returns true
        /// until a value is written.
        /// </summary>
        public void SetORDOC_CODENull()
        {
            this[this.tblOrDocument.ColumnORDOC_CODE] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Guard for ORDOC_DATE. Every Is…Null method here reads the cell without casting, so none
        /// of them throws on DBNull.
        /// </summary>
        public bool IsORDOC_DATENull()
        {
            return this.IsNull(this.tblOrDocument.ColumnORDOC_DATE);
        }

        /// <summary>
        /// Clears ORDOC_DATE, which the DateTime setter cannot do.
        /// </summary>
        public void SetORDOC_DATENull()
        {
            this[this.tblOrDocument.ColumnORDOC_DATE] = System.Convert.DBNull;
        }
        
        /// <summary>
        /// Guard for ORDTP_ID before it is unboxed as an int.
        /// </summary>
        public bool IsORDTP_IDNull()
        {
            return this.IsNull(this.tblOrDocument.ColumnORDTP_ID);
        }

        /// <summary>
        /// Clears ORDTP_ID; a later read of ORDTP_ID throws StrongTypingException.
        /// </summary>
        public void SetORDTP_IDNull()
        {
            this[this.tblOrDocument.ColumnORDTP_ID] = System.Convert.DBNull;
        }

        /// <summary>
        /// Tells an unset IE_GUID apart from any stored Guid.
        /// </summary>
        public bool IsIE_GUIDNull()
        {
            return this.IsNull(this.tblOrDocument.ColumnIE_GUID);
        }

        public void SetIE_GUIDNull()
        {
            this[this.tblOrDocument.ColumnIE_GUID] = System.Convert.DBNull;
        }

        /// <summary>
        /// Guard for MODIF_DATE; true means reading the date would throw.
        /// </summary>
        public bool IsMODIF_DATENull()
        {
            return this.IsNull(this.tblOrDocument.ColumnMODIF_DATE);
        }

        /// <summary>
        /// Clears MODIF_DATE by writing DBNull through the column object.
        /// </summary>
        public void SetMODIF_DATENull()
        {
            this[this.tblOrDocument.ColumnMODIF_DATE] = System.Convert.DBNull;
        }

        /// <summary>
        /// Guard for IMPORT_DATE; test it before reading the date.
        /// </summary>
        public bool IsIMPORT_DATENull()
        {
            return this.IsNull(this.tblOrDocument.ColumnIMPORT_DATE);
        }

        public void SetIMPORT_DATENull()
        {
            this[this.tblOrDocument.ColumnIMPORT_DATE] = System.Convert.DBNull;
        }

        /// <summary>
        /// True when LOGICAL_DELETE holds DBNull, which is distinct from any int the getter could
        /// return.
        /// </summary>
        public bool IsLOGICAL_DELETENull()
        {
            return this.IsNull(this.tblOrDocument.ColumnLOGICAL_DELETE);
        }

        /// <summary>
        /// Puts LOGICAL_DELETE back to DBNull, so the int getter throws until a value is stored.
        /// </summary>
        public void SetLOGICAL_DELETENull()
        {
            this[this.tblOrDocument.ColumnLOGICAL_DELETE] = System.Convert.DBNull;
        }

        /// <summary>
        /// Guard for CPRUT_ID before its int unbox.
        /// </summary>
        public bool IsCPRUT_IDNull()
        {
            return this.IsNull(this.tblOrDocument.ColumnCPRUT_ID);
        }

        public void SetCPRUT_IDNull()
        {
            this[this.tblOrDocument.ColumnCPRUT_ID] = System.Convert.DBNull;
        }

        /// <summary>
        /// Guard for ACCEPTED_DATE; a false result means the getter returns the stored date.
        /// </summary>
        public bool IsACCEPTED_DATENull()
        {
            return this.IsNull(this.tblOrDocument.ColumnACCEPTED_DATE);
        }

        public void SetACCEPTED_DATENull()
        {
            this[this.tblOrDocument.ColumnACCEPTED_DATE] = System.Convert.DBNull;
        }

        /// <summary>
        /// Guard for ISSUE_SUBJECT; reading the string while this is true throws.
        /// </summary>
        public bool IsISSUE_SUBJECTNull()
        {
            return this.IsNull(this.tblOrDocument.ColumnISSUE_SUBJECT);
        }

        public void SetISSUE_SUBJECTNull()
        {
            this[this.tblOrDocument.ColumnISSUE_SUBJECT] = System.Convert.DBNull;
        }

        public bool IsISSUE_DATENull()
        {
            return this.IsNull(this.tblOrDocument.ColumnISSUE_DATE);
        }

        /// <summary>
        /// Clears ISSUE_DATE to DBNull.
        /// </summary>
        public void SetISSUE_DATENull()
        {
            this[this.tblOrDocument.ColumnISSUE_DATE] = System.Convert.DBNull;
        }

        /// <summary>
        /// Guard for ORDOC_PRED_NUMBER before reading it as a string.
        /// </summary>
        public bool IsORDOC_PRED_NUMBERNull()
        {
            return this.IsNull(this.tblOrDocument.ColumnORDOC_PRED_NUMBER);
        }

        public void SetORDOC_PRED_NUMBERNull()
        {
            this[this.tblOrDocument.ColumnORDOC_PRED_NUMBER] = System.Convert.DBNull;
        }

        public bool IsORDOC_PRED_DATENull()
        {
            return this.IsNull(this.tblOrDocument.ColumnORDOC_PRED_DATE);
        }

        /// <summary>
        /// Clears ORDOC_PRED_DATE; the date getter then throws until a new date is set.
        /// </summary>
        public void SetORDOC_PRED_DATENull()
        {
            this[this.tblOrDocument.ColumnORDOC_PRED_DATE] = System.Convert.DBNull;
        }

        /// <summary>
        /// Guard for ORDOC_ACT_CODE before reading it as a string.
        /// </summary>
        public bool IsORDOC_ACT_CODENull()
        {
            return this.IsNull(this.tblOrDocument.ColumnORDOC_ACT_CODE);
        }

        public void SetORDOC_ACT_CODENull()
        {
            this[this.tblOrDocument.ColumnORDOC_ACT_CODE] = System.Convert.DBNull;
        }

        public bool IsORDOC_ACT_DATENull()
        {
            return this.IsNull(this.tblOrDocument.ColumnORDOC_ACT_DATE);
        }

        /// <summary>
        /// Clears ORDOC_ACT_DATE to DBNull.
        /// </summary>
        public void SetORDOC_ACT_DATENull()
        {
            this[this.tblOrDocument.ColumnORDOC_ACT_DATE] = System.Convert.DBNull;
        }

        /// <summary>
        /// Guard for EXPORT_DATE; true means no date is stored.
        /// </summary>
        public bool IsEXPORT_DATENull()
        {
            return this.IsNull(this.tblOrDocument.ColumnEXPORT_DATE);
        }

        public void SetEXPORT_DATENull()
        {
            this[this.tblOrDocument.ColumnEXPORT_DATE] = System.Convert.DBNull;
        }

        /// <summary>
        /// Guard for CPOBS_ID before its int unbox.
        /// </summary>
        public bool IsCPOBS_IDNull()
        {
            return this.IsNull(this.tblOrDocument.ColumnCPOBS_ID);
        }

        public void SetCPOBS_IDNull()
        {
            this[this.tblOrDocument.ColumnCPOBS_ID] = System.Convert.DBNull;
        }

        /// <summary>
        /// Guard before using ORDOC_COST_FULL in arithmetic, because the decimal getter throws on
        /// DBNull.
        /// </summary>
        public bool IsORDOC_COST_FULLNull()
        {
            return this.IsNull(this.tblOrDocument.ColumnORDOC_COST_FULL);
        }

        /// <summary>
        /// Clears ORDOC_COST_FULL; DBNull is not the same as a stored zero.
        /// </summary>
        public void SetORDOC_COST_FULLNull()
        {
            this[this.tblOrDocument.ColumnORDOC_COST_FULL] = System.Convert.DBNull;
        }

        /// <summary>
        /// Guard for ORDOC_COST_OST, checked separately from ORDOC_COST_FULL.
        /// </summary>
        public bool IsORDOC_COST_OSTNull()
        {
            return this.IsNull(this.tblOrDocument.ColumnORDOC_COST_OST);
        }

        public void SetORDOC_COST_OSTNull()
        {
            this[this.tblOrDocument.ColumnORDOC_COST_OST] = System.Convert.DBNull;
        }

        /// <summary>
        /// Guard for GRDIT_ID before its int unbox.
        /// </summary>
        public bool IsGRDIT_IDNull()
        {
            return this.IsNull(this.tblOrDocument.ColumnGRDIT_ID);
        }

        public void SetGRDIT_IDNull()
        {
            this[this.tblOrDocument.ColumnGRDIT_ID] = System.Convert.DBNull;
        }

        /// <summary>
        /// Guard for ORDOC_STATUS_NOTE; true means reading the note would throw.
        /// </summary>
        public bool IsORDOC_STATUS_NOTENull()
        {
            return this.IsNull(this.tblOrDocument.ColumnORDOC_STATUS_NOTE);
        }

        public void SetORDOC_STATUS_NOTENull()
        {
            this[this.tblOrDocument.ColumnORDOC_STATUS_NOTE] = System.Convert.DBNull;
        }

        /// <summary>
        /// Guard for CPSBJ_ID_PRED; the sender and receiver ids each have their own guard below.
        /// </summary>
        public bool IsCPSBJ_ID_PREDNull()
        {
            return this.IsNull(this.tblOrDocument.ColumnCPSBJ_ID_PRED);
        }

        public void SetCPSBJ_ID_PREDNull()
        {
            this[this.tblOrDocument.ColumnCPSBJ_ID_PRED] = System.Convert.DBNull;
        }

        public bool IsCPSBJ_SENDER_IDNull()
        {
            return this.IsNull(this.tblOrDocument.ColumnCPSBJ_SENDER_ID);
        }

        public void SetCPSBJ_SENDER_IDNull()
        {
            this[this.tblOrDocument.ColumnCPSBJ_SENDER_ID] = System.Convert.DBNull;
        }

        public bool IsCPSBJ_RECEIVER_IDNull()
        {
            return this.IsNull(this.tblOrDocument.ColumnCPSBJ_RECEIVER_ID);
        }

        public void SetCPSBJ_RECEIVER_IDNull()
        {
            this[this.tblOrDocument.ColumnCPSBJ_RECEIVER_ID] = System.Convert.DBNull;
        }

        /// <summary>
        /// Guard for ORDOC_DATE_START; it is checked independently of the finish date.
        /// </summary>
        public bool IsORDOC_DATE_STARTNull()
        {
            return this.IsNull(this.tblOrDocument.ColumnORDOC_DATE_START);
        }

        public void SetORDOC_DATE_STARTNull()
        {
            this[this.tblOrDocument.ColumnORDOC_DATE_START] = System.Convert.DBNull;
        }

        public bool IsORDOC_DATE_FINISHNull()
        {
            return this.IsNull(this.tblOrDocument.ColumnORDOC_DATE_FINISH);
        }

        /// <summary>
        /// Clears ORDOC_DATE_FINISH; the start date is left as it was.
        /// </summary>
        public void SetORDOC_DATE_FINISHNull()
        {
            this[this.tblOrDocument.ColumnORDOC_DATE_FINISH] = System.Convert.DBNull;
        }

        /// <summary>
        /// Casts the array from GetChildRows to Row_CpSubjectChange[]. Array casts are checked at
        /// run time, so this succeeds only when the returned array's element type is
        /// Row_CpSubjectChange or derives from it.
        /// </summary>
        public Row_CpSubjectChange[] GetRows_CP_SUBJECT_CHANGE()
        {
            // The indexer gives null when the DataSet has no relation of that name; returning an
            // empty array lets callers loop without a null check.
            if ((this.Table.ChildRelations[FK_ORDOC_ID_02] == null))
            {
                return new Row_CpSubjectChange[0];
            }
            else
            {
                return ((Row_CpSubjectChange[])(this.GetChildRows(this.Table.ChildRelations[FK_ORDOC_ID_02])));
            }
        }

        /// <summary>
        /// Same shape for FK_ORDOC_ID children typed as Row_OrDocumentDoc. When the relation exists
        /// but there are no children, GetChildRows itself returns an empty array.
        /// </summary>
        public Row_OrDocumentDoc[] GetOR_DOCUMENT_DOCRows()
        {
            if ((this.Table.ChildRelations[FK_ORDOC_ID] == null))
            {
                return new Row_OrDocumentDoc[0];
            }
            else
            {
                return ((Row_OrDocumentDoc[])(this.GetChildRows(this.Table.ChildRelations[FK_ORDOC_ID])));
            }
        }

        /// <summary>
        /// Same shape for FK_OR_DOC_ORDOC_ID children typed as Row_OrDocumentList, with the same
        /// run-time array cast.
        /// </summary>
        public Row_OrDocumentList[] GetOR_DOCUMENT_LISTRows()
        {
            if ((this.Table.ChildRelations[FK_OR_DOC_ORDOC_ID] == null))
            {
                return new Row_OrDocumentList[0];
            }
            else
            {
                return ((Row_OrDocumentList[])(this.GetChildRows(this.Table.ChildRelations[FK_OR_DOC_ORDOC_ID])));
            }
        }
        #endregion Methods
    }
}
