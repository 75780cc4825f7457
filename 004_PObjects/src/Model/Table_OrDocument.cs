/*
 * Defines the typed ADO.NET table for or_document rows. The constructor builds a fixed schema of
 * 27 typed columns, a primary-key constraint on ORDOC_ID and string length limits, and the
 * read-only Column properties hand those column objects to callers. Rows enter through either
 * Add_Row overload. The multi-argument overload fills values by position, so its array must follow
 * the exact column order set up in InitClass. Foreign-key columns take their value from the first
 * column of a passed parent row, or stay DBNull when no parent is given. Count and the indexer
 * read straight through to the underlying Rows collection.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace PObjects.Model 
{
    /// <summary>
    /// Strongly typed table whose rows are Row_OrDocument; nothing in this class changes the column
    /// set or its order after construction.
    /// </summary>
    [Serializable()]
    [DesignerCategory("code")]
    internal class Table_OrDocument : TypedTableBase<Row_OrDocument>
    {
        /// <summary>
        /// Cached column objects, one per table column, assigned once in InitClass and returned by
        /// the matching Column properties; they stay null until InitClass has run.
        /// </summary>
        private DataColumn clmnORDOC_ID;
        private DataColumn clmnORDOC_CODE;
        private DataColumn clmnORDOC_DATE;
        private DataColumn clmnORDTP_ID;
        private DataColumn clmnIE_GUID;
        private DataColumn clmnMODIF_DATE;
        private DataColumn clmnIMPORT_DATE;
        private DataColumn clmnLOGICAL_DELETE;
        private DataColumn clmnCPRUT_ID;
        private DataColumn clmnACCEPTED_DATE;
        private DataColumn clmnISSUE_SUBJECT;
        private DataColumn clmnISSUE_DATE;
        private DataColumn clmnORDOC_PRED_NUMBER;
        private DataColumn clmnORDOC_PRED_DATE;
        private DataColumn clmnORDOC_ACT_CODE;
        private DataColumn clmnORDOC_ACT_DATE;
        private DataColumn clmnEXPORT_DATE;
        private DataColumn clmnCPOBS_ID;
        private DataColumn clmnORDOC_COST_FULL;
        private DataColumn clmnORDOC_COST_OST;
        private DataColumn clmnGRDIT_ID;
        private DataColumn clmnORDOC_STATUS_NOTE;
        private DataColumn clmnCPSBJ_ID_PRED;
        private DataColumn clmnCPSBJ_SENDER_ID;
        private DataColumn clmnCPSBJ_RECEIVER_ID;
        private DataColumn clmnORDOC_DATE_START;
        private DataColumn clmnORDOC_DATE_FINISH;

        /// <summary>
        /// The table name is set before the schema is built; BeginInit and EndInit bracket
        /// InitClass so the columns and the constraint are added as one initialization step.
        /// </summary>
        public Table_OrDocument()
        {
            this.TableName = "or_document";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        private void InitClass()
        {
            // Columns are added in the order that defines their ordinal positions 0 to 26, and
            // Element mapping writes each one as an XML child element. Add_Row with values relies
            // on this order, so inserting, removing or reordering a column here must be mirrored
            // in its value array and in the indexes it patches (3, 8, 17, 20, 22, 23, 24).
            this.clmnORDOC_ID = new DataColumn("ORDOC_ID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.clmnORDOC_ID);
            this.clmnORDOC_CODE = new DataColumn("ORDOC_CODE", typeof(string), null, MappingType.Element);
            base.Columns.Add(this.clmnORDOC_CODE);
            this.clmnORDOC_DATE = new DataColumn("ORDOC_DATE", typeof(DateTime), null, MappingType.Element);
            base.Columns.Add(this.clmnORDOC_DATE);
            this.clmnORDTP_ID = new DataColumn("ORDTP_ID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.clmnORDTP_ID);
            this.clmnIE_GUID = new DataColumn("IE_GUID", typeof(Guid), null, MappingType.Element);
            base.Columns.Add(this.clmnIE_GUID);
            this.clmnMODIF_DATE = new DataColumn("MODIF_DATE", typeof(DateTime), null, MappingType.Element);
            base.Columns.Add(this.clmnMODIF_DATE);
            this.clmnIMPORT_DATE = new DataColumn("IMPORT_DATE", typeof(DateTime), null, MappingType.Element);
            base.Columns.Add(this.clmnIMPORT_DATE);
            this.clmnLOGICAL_DELETE = new DataColumn("LOGICAL_DELETE", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.clmnLOGICAL_DELETE);
            this.clmnCPRUT_ID = new DataColumn("CPRUT_ID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.clmnCPRUT_ID);
            this.clmnACCEPTED_DATE = new DataColumn("ACCEPTED_DATE", typeof(DateTime), null, MappingType.Element);
            base.Columns.Add(this.clmnACCEPTED_DATE);
            this.clmnISSUE_SUBJECT = new DataColumn("ISSUE_SUBJECT", typeof(string), null, MappingType.Element);
            base.Columns.Add(this.clmnISSUE_SUBJECT);
            this.clmnISSUE_DATE = new DataColumn("ISSUE_DATE", typeof(DateTime), null, MappingType.Element);
            base.Columns.Add(this.clmnISSUE_DATE);
            this.clmnORDOC_PRED_NUMBER = new DataColumn("ORDOC_PRED_NUMBER", typeof(string), null, MappingType.Element);
            base.Columns.Add(this.clmnORDOC_PRED_NUMBER);
            this.clmnORDOC_PRED_DATE = new DataColumn("ORDOC_PRED_DATE", typeof(DateTime), null, MappingType.Element);
            base.Columns.Add(this.clmnORDOC_PRED_DATE);
            this.clmnORDOC_ACT_CODE = new DataColumn("ORDOC_ACT_CODE", typeof(string), null, MappingType.Element);
            base.Columns.Add(this.clmnORDOC_ACT_CODE);
            this.clmnORDOC_ACT_DATE = new DataColumn("ORDOC_ACT_DATE", typeof(DateTime), null, MappingType.Element);
            base.Columns.Add(this.clmnORDOC_ACT_DATE);
            this.clmnEXPORT_DATE = new DataColumn("EXPORT_DATE", typeof(DateTime), null, MappingType.Element);
            base.Columns.Add(this.clmnEXPORT_DATE);
            this.clmnCPOBS_ID = new DataColumn("CPOBS_ID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.clmnCPOBS_ID);
            this.clmnORDOC_COST_FULL = new DataColumn("ORDOC_COST_FULL", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(this.clmnORDOC_COST_FULL);
            this.clmnORDOC_COST_OST = new DataColumn("ORDOC_COST_OST", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(this.clmnORDOC_COST_OST);
            this.clmnGRDIT_ID = new DataColumn("GRDIT_ID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.clmnGRDIT_ID);
            this.clmnORDOC_STATUS_NOTE = new DataColumn("ORDOC_STATUS_NOTE", typeof(string), null, MappingType.Element);
            base.Columns.Add(this.clmnORDOC_STATUS_NOTE);
            this.clmnCPSBJ_ID_PRED = new DataColumn("CPSBJ_ID_PRED", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.clmnCPSBJ_ID_PRED);
            this.clmnCPSBJ_SENDER_ID = new DataColumn("CPSBJ_SENDER_ID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.clmnCPSBJ_SENDER_ID);
            this.clmnCPSBJ_RECEIVER_ID = new DataColumn("CPSBJ_RECEIVER_ID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.clmnCPSBJ_RECEIVER_ID);
            this.clmnORDOC_DATE_START = new DataColumn("ORDOC_DATE_START", typeof(DateTime), null, MappingType.Element);
            base.Columns.Add(this.clmnORDOC_DATE_START);
            this.clmnORDOC_DATE_FINISH = new DataColumn("ORDOC_DATE_FINISH", typeof(DateTime), null, MappingType.Element);
            base.Columns.Add(this.clmnORDOC_DATE_FINISH);
            // The true flag makes ORDOC_ID the table's primary key, so adding a second row with an
            // ORDOC_ID already present raises a ConstraintException.
            this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {this.clmnORDOC_ID}, true));
            // Together with the key, this rejects rows without an ORDOC_ID: adding a row whose
            // ORDOC_ID is DBNull fails.
            this.clmnORDOC_ID.AllowDBNull = false;
            this.clmnORDOC_ID.Unique = true;
            // String length caps: assigning a longer value, for example a 501-character
            // ORDOC_CODE, is rejected with an exception when the value is set.
            this.clmnORDOC_CODE.MaxLength = 500;
            this.clmnISSUE_SUBJECT.MaxLength = 500;
            this.clmnORDOC_PRED_NUMBER.MaxLength = 250;
            this.clmnORDOC_ACT_CODE.MaxLength = 250;
            this.clmnORDOC_STATUS_NOTE.MaxLength = 500;
        }

        /// <summary>
        /// Each Column property returns the column object created in InitClass, so callers can
        /// address a column by object rather than by its name string.
        /// </summary>
        public DataColumn ColumnORDOC_ID 
        {
            get
            {
                return this.clmnORDOC_ID;
            }
        }
        
        public DataColumn ColumnORDOC_CODE 
        {
            get
            {
                return this.clmnORDOC_CODE;
            }
        }
        
        public DataColumn ColumnORDOC_DATE 
        {
            get
            {
                return this.clmnORDOC_DATE;
            }
        }
        
        public DataColumn ColumnORDTP_ID 
        {
            get
            {
                return this.clmnORDTP_ID;
            }
        }
        
        public DataColumn ColumnIE_GUID 
        {
            get
            {
                return this.clmnIE_GUID;
            }
        }
        
        public DataColumn ColumnMODIF_DATE 
        {
            get
            {
                return this.clmnMODIF_DATE;
            }
        }
        
        public DataColumn ColumnIMPORT_DATE 
        {
            get
            {
                return this.clmnIMPORT_DATE;
            }
        }
        
        public DataColumn ColumnLOGICAL_DELETE 
        {
            get
            {
                return this.clmnLOGICAL_DELETE;
            }
        }
        
        public DataColumn ColumnCPRUT_ID 
        {
            get
            {
                return this.clmnCPRUT_ID;
            }
        }
        
        public DataColumn ColumnACCEPTED_DATE 
        {
            get
            {
                return this.clmnACCEPTED_DATE;
            }
        }
        
        public DataColumn ColumnISSUE_SUBJECT 
        {
            get
            {
                return this.clmnISSUE_SUBJECT;
            }
        }
        
        public DataColumn ColumnISSUE_DATE 
        {
            get
            {
                return this.clmnISSUE_DATE;
            }
        }
        
        public DataColumn ColumnORDOC_PRED_NUMBER 
        {
            get
            {
                return this.clmnORDOC_PRED_NUMBER;
            }
        }
        
        public DataColumn ColumnORDOC_PRED_DATE 
        {
            get
            {
                return this.clmnORDOC_PRED_DATE;
            }
        }
        
        public DataColumn ColumnORDOC_ACT_CODE 
        {
            get
            {
                return this.clmnORDOC_ACT_CODE;
            }
        }
        
        public DataColumn ColumnORDOC_ACT_DATE 
        {
            get
            {
                return this.clmnORDOC_ACT_DATE;
            }
        }
        
        public DataColumn ColumnEXPORT_DATE 
        {
            get
            {
                return this.clmnEXPORT_DATE;
            }
        }
        
        public DataColumn ColumnCPOBS_ID 
        {
            get
            {
                return this.clmnCPOBS_ID;
            }
        }
        
        public DataColumn ColumnORDOC_COST_FULL 
        {
            get
            {
                return this.clmnORDOC_COST_FULL;
            }
        }
        
        public DataColumn ColumnORDOC_COST_OST 
        {
            get
            {
                return this.clmnORDOC_COST_OST;
            }
        }
        
        public DataColumn ColumnGRDIT_ID 
        {
            get
            {
                return this.clmnGRDIT_ID;
            }
        }
        
        public DataColumn ColumnORDOC_STATUS_NOTE 
        {
            get
            {
                return this.clmnORDOC_STATUS_NOTE;
            }
        }
        
        public DataColumn ColumnCPSBJ_ID_PRED 
        {
            get
            {
                return this.clmnCPSBJ_ID_PRED;
            }
        }
        
        public DataColumn ColumnCPSBJ_SENDER_ID 
        {
            get
            {
                return this.clmnCPSBJ_SENDER_ID;
            }
        }
        
        public DataColumn ColumnCPSBJ_RECEIVER_ID 
        {
            get
            {
                return this.clmnCPSBJ_RECEIVER_ID;
            }
        }
        
        public DataColumn ColumnORDOC_DATE_START 
        {
            get
            {
                return this.clmnORDOC_DATE_START;
            }
        }
        
        public DataColumn ColumnORDOC_DATE_FINISH 
        {
            get
            {
                return this.clmnORDOC_DATE_FINISH;
            }
        }
        
        /// <summary>
        /// Counts every row in the Rows collection, including rows marked Deleted that
        /// AcceptChanges has not yet removed.
        /// </summary>
        public int Count 
        {
            get
            {
                return this.Rows.Count;
            }
        }
        
        /// <summary>
        /// Returns the row at the given position as an untyped DataRow; an index below 0 or at or
        /// beyond Count throws IndexOutOfRangeException.
        /// </summary>
        public DataRow this[int index] 
        {
            get
            {
                return this.Rows[index];
            }
        }
        
        /// <summary>
        /// Appends an existing row. The row must have been created for this table, for example by
        /// NewRow, and must satisfy the ORDOC_ID key and not-null rules, otherwise Rows.Add throws.
        /// </summary>
        public void Add_Row(DataRow row)
        {
            this.Rows.Add(row);
        }
      
        /// <summary>
        /// Creates, fills and appends a new row in one call and returns it; plain values are copied
        /// in by position, while each parent row argument supplies a foreign-key value.
        /// </summary>
        public DataRow Add_Row(int ORDOC_ID, string ORDOC_CODE, System.DateTime ORDOC_DATE, Row_OrDocumentType parentOR_DOCUMENT_TYPERowByFK_DocType, System.Guid IE_GUID, System.DateTime MODIF_DATE, System.DateTime IMPORT_DATE, int LOGICAL_DELETE, Row_CpRequestUpdType parentCP_REQUEST_UPD_TYPERowByFK_OR_DOCUMENT_CPRUT_ID, System.DateTime ACCEPTED_DATE, string ISSUE_SUBJECT, System.DateTime ISSUE_DATE, string ORDOC_PRED_NUMBER, System.DateTime ORDOC_PRED_DATE, string ORDOC_ACT_CODE, System.DateTime ORDOC_ACT_DATE, System.DateTime EXPORT_DATE, Row_CpStatus parentCP_STATUSRowByFK_CPOBS_ID, decimal ORDOC_COST_FULL, decimal ORDOC_COST_OST, Row_GrDecisionType parentGR_DECISION_TYPERowByFK_GRDIT_ID, string ORDOC_STATUS_NOTE, Row_CpSubject parentCP_SUBJECTRowByFK_CPSBJ_ID_PRED, Row_CpSubject parentCP_SUBJECTRowByFK_CPSBJ_SENDER_ID, Row_CpSubject parentCP_SUBJECTRowByFK_CPSBJ_RECEIVER_ID, System.DateTime ORDOC_DATE_START, System.DateTime ORDOC_DATE_FINISH)
        {
            Row_OrDocument rowOR_DOCUMENTRow = ((Row_OrDocument)(this.NewRow()));
            // Values are listed in column order. The null entries mark the foreign-key columns
            // ORDTP_ID (3), CPRUT_ID (8), CPOBS_ID (17), GRDIT_ID (20) and the three CPSBJ columns
            // (22, 23, 24), which are filled from parent rows below. Because the DateTime and
            // decimal parameters are value types, those columns always receive a value through
            // this overload and cannot be left empty.
            object[] columnValuesArray = new object[] {
                    ORDOC_ID,
                    ORDOC_CODE,
                    ORDOC_DATE,
                    null,
                    IE_GUID,
                    MODIF_DATE,
                    IMPORT_DATE,
                    LOGICAL_DELETE,
                    null,
                    ACCEPTED_DATE,
                    ISSUE_SUBJECT,
                    ISSUE_DATE,
                    ORDOC_PRED_NUMBER,
                    ORDOC_PRED_DATE,
                    ORDOC_ACT_CODE,
                    ORDOC_ACT_DATE,
                    EXPORT_DATE,
                    null,
                    ORDOC_COST_FULL,
                    ORDOC_COST_OST,
                    null,
                    ORDOC_STATUS_NOTE,
                    null,
                    null,
                    null,
                    ORDOC_DATE_START,
                    ORDOC_DATE_FINISH};
            // Each parent row contributes the value in its first column (index 0) as the key; with
            // a parent whose first column holds 7, ORDTP_ID becomes 7. When the parent is null the
            // slot stays null, which ItemArray turns into the column default, here DBNull.
            if ((parentOR_DOCUMENT_TYPERowByFK_DocType != null))
            {
                columnValuesArray[3] = parentOR_DOCUMENT_TYPERowByFK_DocType[0];
            }
            if ((parentCP_REQUEST_UPD_TYPERowByFK_OR_DOCUMENT_CPRUT_ID != null))
            {
                columnValuesArray[8] = parentCP_REQUEST_UPD_TYPERowByFK_OR_DOCUMENT_CPRUT_ID[0];
            }
            if ((parentCP_STATUSRowByFK_CPOBS_ID != null))
            {
                columnValuesArray[17] = parentCP_STATUSRowByFK_CPOBS_ID[0];
            }
            if ((parentGR_DECISION_TYPERowByFK_GRDIT_ID != null))
            {
                columnValuesArray[20] = parentGR_DECISION_TYPERowByFK_GRDIT_ID[0];
            }
            // The three CpSubject parents fill three separate columns, CPSBJ_ID_PRED,
            // CPSBJ_SENDER_ID and CPSBJ_RECEIVER_ID, so each can be given, omitted or share the
            // same subject row independently.
            if ((parentCP_SUBJECTRowByFK_CPSBJ_ID_PRED != null))
            {
                columnValuesArray[22] = parentCP_SUBJECTRowByFK_CPSBJ_ID_PRED[0];
            }
            if ((parentCP_SUBJECTRowByFK_CPSBJ_SENDER_ID != null))
            {
                columnValuesArray[23] = parentCP_SUBJECTRowByFK_CPSBJ_SENDER_ID[0];
            }
            if ((parentCP_SUBJECTRowByFK_CPSBJ_RECEIVER_ID != null))
            {
                columnValuesArray[24] = parentCP_SUBJECTRowByFK_CPSBJ_RECEIVER_ID[0];
            }
            // Assigning the whole array sets all 27 columns in one step; a value of the wrong type
            // or a string over its MaxLength throws here, before the row is attached.
            rowOR_DOCUMENTRow.ItemArray = columnValuesArray;
            // Attaching the row is where the ORDOC_ID key and not-null rules are checked, so a
            // duplicate ID throws at this point and the row is not added.
            this.Rows.Add(rowOR_DOCUMENTRow);
            return rowOR_DOCUMENTRow;
        }
    }
}
