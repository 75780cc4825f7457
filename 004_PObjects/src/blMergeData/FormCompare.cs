/*
 * Reconciles an imported DataSet with a copy of the application's current data and lets the user
 * review and accept the differences in the asset-object table. The constructor copies the current
 * data into dsCurrent. On load, StartMerge runs three MergePrObject passes that match asset rows
 * by IE_GUID, leaving dsCurrent with Modified, Added and Deleted rows that describe the import.
 * The changed rows are copied into changeDataSet and shown in the grid through dvModif, whose
 * row-state filter the three check boxes switch. The row-merge and column-compare buttons build
 * per-column value lists with GetList and let the user pick values in FormCompareColumns. They
 * then write the picks into changeDataSet and load the resulting rows into dm's DataSet1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BackupLogs;

namespace PObjects.blMergeData
{
    public partial class FormCompare : Form
    {
        /// <summary>
        /// Shared data manager from DM.getInstance. It supplies the table lists, column display
        /// names, relations and the DataSet1 that receives accepted rows.
        /// </summary>
        private DM dm;
        /// <summary>
        /// The imported data passed to the constructor, and the loaded side of every comparison;
        /// the merge passes only read it.
        /// </summary>
        private DataSet dsLoad;
        /// <summary>
        /// Row states shown by dvModif. It starts with all three flags (4 + 8 + 16 = 28), matching
        /// the three check boxes, which the designer creates checked.
        /// </summary>
        private DataViewRowState filter = DataViewRowState.Added | DataViewRowState.Deleted | DataViewRowState.ModifiedCurrent;
        /// <summary>
        /// View over the asset table of changeDataSet, bound to the grid. It stays null when
        /// StartMerge finds no changes, which is why Filter and the Load handler test it.
        /// </summary>
        private DataView dvModif;
        /// <summary>
        /// Copy of dm.GetDataSet() that the merge passes edit; its row states after StartMerge are
        /// the source of changeDataSet.
        /// </summary>
        private DataSet dsCurrent;
        /// <summary>
        /// Changed rows of dsCurrent taken with GetChanges. The grid, both selection dialogs and
        /// the cancel menu item work on this copy, so edits made here do not reach dsCurrent.
        /// </summary>
        public DataSet changeDataSet;
        /// <summary>
        /// Typed asset table of dm's DataSet1, used for table and column names and as the target of
        /// LoadDataRow.
        /// </summary>
        private DataSet1.CP_ASSETS_OBJECTDataTable tableAssetsObject;
        /// <summary>
        /// Typed address table of DataSet1, used the same way for address rows.
        /// </summary>
        private DataSet1.OR_ADRESSDataTable tableAdress;
        
        /// <summary>
        /// Selects what a MergePrObject pass does with the rows of its first dataset.
        /// </summary>
        private enum TypeMerge
        {
            /// <summary>
            /// Copy loaded rows that have no counterpart into the other dataset.
            /// </summary>
            tmInsert,
            /// <summary>
            /// Delete rows that have no counterpart in the other dataset.
            /// </summary>
            tmDelete,
            /// <summary>
            /// Overwrite matched rows with their counterpart's values.
            /// </summary>
            tmModif
        }

        #region Filter

        /// <summary>
        /// Setter only, called by the Added check box. It adds or subtracts the flag's numeric
        /// value rather than setting or clearing a bit, so it relies on the flag being present
        /// exactly when the box is checked.
        /// </summary>
        private bool Added
        {
            set
            {
                // Example: the initial filter is 28; unchecking Added gives 28 - 4 = 24, and
                // checking it again restores 28.
                if (value)
                    Filter = Filter + (int)DataViewRowState.Added;
                else
                    Filter = Filter - (int)DataViewRowState.Added;
            }
        }

        private bool Deleted
        {
            set
            {

                // Deleted is 8: unchecking from 28 gives 20.
                if (value)
                    Filter = Filter + (int)DataViewRowState.Deleted;
                else
                    Filter = Filter - (int)DataViewRowState.Deleted;
            }
        }

        private bool Modified
        {
            set
            {
                // ModifiedCurrent is 16: unchecking from 28 gives 12. Modified rows are always
                // shown with their current values, not their original ones.
                if (value)
                    Filter = Filter + (int)DataViewRowState.ModifiedCurrent;
                else
                    Filter = Filter - (int)DataViewRowState.ModifiedCurrent;
            }
        }

        /// <summary>
        /// The one path through which the flag setters change the filter, so the field and the view
        /// are updated together.
        /// </summary>
        private DataViewRowState Filter
        {
            get { return filter; }
            set
            {
                filter = value;
                // Before StartMerge creates the view, or when there were no changes, only the
                // field is stored.
                if (dvModif != null)
                    dvModif.RowStateFilter = filter;
            }
        }

        #endregion

        /// <summary>
        /// Defines the grid's columns from the typed asset table's column objects, in the
        /// left-to-right order of arrayColumns.
        /// </summary>
        private void InitColumnsGrid()
        {
            // Turned off so that binding dvModif does not add a column for every field of the
            // table; only the columns added below appear.
            gridSource.AutoGenerateColumns = false;

            // The two ID columns, this one and ORADR_ADRESS_ID, are created with false; all the
            // others are created with true.
            DataGridViewTextBoxColumn dgCPASO_ID = GlobalFunc.CreateTextBoxColumn(tableAssetsObject.CPASO_IDColumn, false);
            DataGridViewTextBoxColumn dgCPASO_NAME = GlobalFunc.CreateTextBoxColumn(tableAssetsObject.CPASO_NAMEColumn, true);
            DataGridViewTextBoxColumn dgCPPRT_NAME = GlobalFunc.CreateTextBoxColumn(tableAssetsObject.CPPRT_NAMEColumn, true);
            DataGridViewTextBoxColumn dgCPAUT_NAME = GlobalFunc.CreateTextBoxColumn(tableAssetsObject.CPAUT_CODEColumn, true);
            DataGridViewTextBoxColumn dgCPASO_GOS_NUM = GlobalFunc.CreateTextBoxColumn(tableAssetsObject.CPASO_GOS_NUMColumn, true);
            DataGridViewTextBoxColumn dgCPASO_VIN = GlobalFunc.CreateTextBoxColumn(tableAssetsObject.CPASO_VINColumn, true);
            DataGridViewTextBoxColumn dgCPASO_AVTO = GlobalFunc.CreateTextBoxColumn(tableAssetsObject.CPASO_AVTOColumn, true);
            DataGridViewTextBoxColumn dgFULL_ADRESS = GlobalFunc.CreateTextBoxColumn(tableAssetsObject.FULL_ADRESSColumn, true);
            DataGridViewTextBoxColumn dgCPASO_SQUARE = GlobalFunc.CreateTextBoxColumn(tableAssetsObject.CPASO_SQUAREColumn, true);
            DataGridViewTextBoxColumn dgORMSU_CODE = GlobalFunc.CreateTextBoxColumn(tableAssetsObject.ORMSU_CODEColumn, true);
            DataGridViewTextBoxColumn dgCPCST_AMOUNT_1 = GlobalFunc.CreateTextBoxColumn(tableAssetsObject.CPCST_AMOUNT_1Column, true);
            DataGridViewTextBoxColumn dgCPCST_DATE_AMOUNT_1 = GlobalFunc.CreateTextBoxColumn(tableAssetsObject.CPCST_DATE_AMOUNT_1Column, true);
            DataGridViewTextBoxColumn dgCODE_1 = GlobalFunc.CreateTextBoxColumn(tableAssetsObject.CODE_1Column, true);
            DataGridViewTextBoxColumn dgCPCST_AMOUNT_2 = GlobalFunc.CreateTextBoxColumn(tableAssetsObject.CPCST_AMOUNT_2Column, true);
            DataGridViewTextBoxColumn dgCPCST_DATE_AMOUNT_2 = GlobalFunc.CreateTextBoxColumn(tableAssetsObject.CPCST_DATE_AMOUNT_2Column, true);
            DataGridViewTextBoxColumn dgCODE_2 = GlobalFunc.CreateTextBoxColumn(tableAssetsObject.CODE_2Column, true);
            DataGridViewTextBoxColumn dgCPASO_START_DATE = GlobalFunc.CreateTextBoxColumn(tableAssetsObject.CPASO_START_DATEColumn, true);
            DataGridViewTextBoxColumn dgCPASO_NOTE = GlobalFunc.CreateTextBoxColumn(tableAssetsObject.CPASO_NOTEColumn, true);
            DataGridViewTextBoxColumn dgCPASO_USAGES = GlobalFunc.CreateTextBoxColumn(tableAssetsObject.CPASO_USAGESColumn, true);
            DataGridViewTextBoxColumn dgCPASO_INVENTORY_NUMBER = GlobalFunc.CreateTextBoxColumn(tableAssetsObject.CPASO_INVENTORY_NUMBERColumn, true);
            DataGridViewTextBoxColumn dgCPACA_CAD_DATE = GlobalFunc.CreateTextBoxColumn(tableAssetsObject.CPACA_CAD_DATEColumn, true);
            DataGridViewTextBoxColumn dgCPACA_CAD_NUM = GlobalFunc.CreateTextBoxColumn(tableAssetsObject.CPACA_CAD_NUMColumn, true);
            DataGridViewTextBoxColumn dgCPASO_CADASTRE_CODE = GlobalFunc.CreateTextBoxColumn(tableAssetsObject.CPASO_CADASTRE_CODEColumn, true);
            DataGridViewTextBoxColumn dgCPASO_PASS_DATE = GlobalFunc.CreateTextBoxColumn(tableAssetsObject.CPASO_PASS_DATEColumn, true);
            DataGridViewTextBoxColumn dgCPASO_PASS_NUM = GlobalFunc.CreateTextBoxColumn(tableAssetsObject.CPASO_PASS_NUMColumn, true);
            DataGridViewTextBoxColumn dgORADR_ADRESS_ID = GlobalFunc.CreateTextBoxColumn(tableAssetsObject.ORADR_ADRESS_IDColumn, false);
            DataGridViewTextBoxColumn dgCPOBS_NAME = GlobalFunc.CreateTextBoxColumn(tableAssetsObject.CPOBS_NAMEColumn, true);
            DataGridViewTextBoxColumn dgCPASO_CERT_DATE = GlobalFunc.CreateTextBoxColumn(tableAssetsObject.CPASC_DATEColumn, true);
            DataGridViewTextBoxColumn dgCPASO_CERT_NUM = GlobalFunc.CreateTextBoxColumn(tableAssetsObject.CPASC_SERIESColumn, true);
            DataGridViewTextBoxColumn dgCPACA_CERT_SERIES = GlobalFunc.CreateTextBoxColumn(tableAssetsObject.CPASC_CODEColumn, true);
            DataGridViewTextBoxColumn dgCPASO_CERT_RT_DATE = GlobalFunc.CreateTextBoxColumn(tableAssetsObject.CPASC_RT_DATEColumn, true);
            DataGridViewTextBoxColumn dgCPASO_CERT_RT_NUM = GlobalFunc.CreateTextBoxColumn(tableAssetsObject.CPASC_RT_SERIESColumn, true);
            DataGridViewTextBoxColumn dgCPACA_CERT_RT_SERIES = GlobalFunc.CreateTextBoxColumn(tableAssetsObject.CPASC_RT_CODEColumn, true);

            // Only these columns get explicit widths; the rest keep whatever CreateTextBoxColumn
            // gives them.
            dgCPASO_NAME.Width = 200;
            dgCPPRT_NAME.Width = 50;
            dgFULL_ADRESS.Width = 200;
            dgORMSU_CODE.Width = 50;
            dgCPCST_AMOUNT_1.Width = 50;
            dgCPCST_DATE_AMOUNT_1.Width = 62;
            dgCODE_1.Width = 50;
            dgCPCST_AMOUNT_2.Width = 50;
            dgCPCST_DATE_AMOUNT_2.Width = 62;
            dgCODE_2.Width = 50;
            dgCPASO_START_DATE.Width = 50;
            dgCPASO_CERT_DATE.Width = 62;
            dgCPASO_CERT_NUM.Width = 62;
            dgCPACA_CERT_SERIES.Width = 62;
            dgCPASO_CERT_RT_DATE.Width = 62;
            dgCPASO_CERT_RT_NUM.Width = 62;
            dgCPACA_CERT_RT_SERIES.Width = 62;

            // The order of this array is the order of the grid columns.
            DataGridViewTextBoxColumn[] arrayColumns = new DataGridViewTextBoxColumn[] {  
                                                dgCPASO_ID,
                                                dgCPASO_NAME,
                                                dgCPPRT_NAME,
                                                dgCPAUT_NAME,
                                                dgCPASO_GOS_NUM,
                                                dgCPASO_VIN,
                                                dgCPASO_AVTO,
                                                dgFULL_ADRESS,
                                                dgCPASO_SQUARE,
                                                dgORMSU_CODE,
                                                dgCPCST_AMOUNT_1,
                                                dgCPCST_DATE_AMOUNT_1,
                                                dgCODE_1,
                                                dgCPCST_AMOUNT_2,
                                                dgCPCST_DATE_AMOUNT_2,
                                                dgCODE_2,
                                                dgCPASO_START_DATE,
                                                dgCPASO_NOTE,
                                                dgCPASO_USAGES,
                                                dgCPASO_INVENTORY_NUMBER,
                                                dgCPACA_CAD_DATE,
                                                dgCPACA_CAD_NUM,
                                                dgCPASO_CADASTRE_CODE,
                                                dgCPASO_PASS_DATE,
                                                dgCPASO_PASS_NUM,
                                                dgORADR_ADRESS_ID,
                                                dgCPOBS_NAME,
                                                dgCPASO_CERT_DATE,
                                                dgCPASO_CERT_NUM,
                                                dgCPACA_CERT_SERIES,
                                                dgCPASO_CERT_RT_DATE,
                                                dgCPASO_CERT_RT_NUM,
                                                dgCPACA_CERT_RT_SERIES
                                              };

            gridSource.Columns.AddRange(arrayColumns);
        }

        /// <summary>
        /// ds is kept as it is in dsLoad, while the merge passes edit a copy of dm.GetDataSet()
        /// rather than that dataset itself.
        /// </summary>
        public FormCompare(DataSet ds)
        {
            // The designer controls must exist before InitColumnsGrid adds columns to gridSource.
            InitializeComponent();

            dm = DM.getInstance();

            // Must be set before InitColumnsGrid, which reads the column objects of
            // tableAssetsObject.
            tableAssetsObject = dm.getDataSet1().CP_ASSETS_OBJECT;
            tableAdress = dm.getDataSet1().OR_ADRESS;

            InitColumnsGrid();

            dsLoad = ds;
            // DataSet.Copy takes the structure, the rows and their row states.
            dsCurrent = dm.GetDataSet().Copy();
            
        }

        /// <summary>
        /// Runs the comparison when the form is loaded, not in the constructor.
        /// </summary>
        private void frmCompare_Load(object sender, EventArgs e)
        {
            // The loaded data is passed through updateGuid before any matching by IE_GUID takes
            // place.
            LoadForUpdateGuid clUpdGuid = new LoadForUpdateGuid();
            clUpdGuid.updateGuid(dsLoad);

            StartMerge();                        

            // Applies the current filter to the view StartMerge just created; the view is null
            // when there was nothing to show.
            if (dvModif != null)
                dvModif.RowStateFilter = filter;

        }

        /// <summary>
        /// Copies address row ID_ADRESS from dsOld into the address table of dsNew and returns the
        /// key of the copy.
        /// </summary>
        private int AddAdress(DataSet dsNew, DataSet dsOld, int ID_ADRESS)
        {
            DataTable tableNew = dsNew.Tables[tableAdress.TableName];
            DataTable tableOld = dsOld.Tables[tableAdress.TableName];

            // FillNewRow skips the key column, so the copy's key comes from the target table and
            // need not equal ID_ADRESS.
            DataRow new_row = FillNewRow(tableNew, tableOld, tableOld.Rows.Find(ID_ADRESS));
            tableNew.Rows.Add(new_row);

            // Read after Add, so the value is the key the row holds in tableNew. Callers store it
            // in the asset's ORADR_ADRESS_ID.
            return Convert.ToInt32(new_row[tableAdress.ORADR_ADRESS_IDColumn.ColumnName]);
        }

        /// <summary>
        /// Writes every differing non-key column of the loaded address into the current address in
        /// the copy dsCurrent. Returns true only when nothing differed.
        /// </summary>
        private bool MergeAdress(int ID_C, int ID_L, DataSet dsDataSet)
        {
            bool res = true;
            string str_current, str_new;

            // Both rows are looked up by primary key: ID_C in the current copy, ID_L in dsDataSet.
            DataRow rowCur = dsCurrent.Tables[tableAdress.TableName].Rows.Find(ID_C);
            DataRow rowLoad = dsDataSet.Tables[tableAdress.TableName].Rows.Find(ID_L);

            string guid_cur = rowCur["IE_GUID"].ToString();
            string guid_load = rowLoad["IE_GUID"].ToString();

            foreach (DataColumn column in dsCurrent.Tables[tableAdress.TableName].Columns)
            {
                // The key column is skipped, so the current address keeps its own ID even though
                // the loaded one differs.
                if (column.ColumnName != dsCurrent.Tables[tableAdress.TableName].PrimaryKey[0].ColumnName)
                {
                    str_current = rowCur[column.ColumnName].ToString();
                    str_new = rowLoad[column.ColumnName].ToString();

                    // Values are compared as text; DBNull and an empty string therefore count as
                    // equal.
                    if (str_current != str_new)
                    {
                        // An empty loaded value is written as DBNull; any other text is converted
                        // to the column's type on assignment.
                        if (str_new.Equals(""))
                            rowCur[column] = DBNull.Value;
                        else
                            rowCur[column] = str_new;
                        res = false;
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Compares each row of dsDataSet1's asset table with dsDataSet2 by IE_GUID. tmDelete
        /// deletes unmatched rows of dsDataSet1. tmInsert copies unmatched rows, with their
        /// address, into dsDataSet2. tmModif overwrites matched rows of dsDataSet1 with their
        /// counterpart's values.
        /// </summary>
        private void MergePrObject(DataSet dsDataSet1, DataSet dsDataSet2, TypeMerge typeMerge)
        {
            try
            {
                DataTable table2;
                DataView dvView = new DataView();
                DataRow newRow, row2;

                foreach (DataTable table1 in dsDataSet1.Tables)
                {
                    // Only a table that is both in dm's data-table list and is the asset table is
                    // processed. Address rows are reached through the asset rows.
                    if ((dm.getListTableData().Contains(table1.TableName)) && (table1.TableName.Equals(tableAssetsObject.TableName)))
                    {
                        table2 = dsDataSet2.Tables[table1.TableName];

                        foreach (DataRow row1 in table1.Rows)
                        {
                            // A new view for each row, filtered to counterparts with the same
                            // IE_GUID. A DataView's default RowStateFilter is CurrentRows, so rows
                            // already deleted in table2 do not count as matches.
                            dvView = new DataView(table2);
                            string filter = GetFilter(row1);
                            dvView.RowFilter = filter;

                            // No counterpart: only the delete and insert passes act here; tmModif
                            // leaves such rows alone.
                            if (dvView.Count <= 0)
                            {
                                switch (typeMerge)
                                {
                                    case TypeMerge.tmDelete:
                                        // For an Unchanged row this only marks it Deleted, keeping
                                        // its original values for GetChanges and the row-merge
                                        // dialog.
                                        row1.Delete();
                                        break;

                                    case TypeMerge.tmInsert:
                                        newRow = FillNewRow(table2, table1, row1);
                                        // The address is copied too, because the ID in row1 names
                                        // an address row of dsDataSet1 and would mean a different
                                        // row, or none, in dsDataSet2.
                                        if (row1[tableAssetsObject.ORADR_ADRESS_IDColumn.ColumnName] != DBNull.Value)
                                        {
                                            int id_adress = AddAdress(dsDataSet2, dsDataSet1, Convert.ToInt32(row1[tableAssetsObject.ORADR_ADRESS_IDColumn.ColumnName]));
                                            // Example: an imported object pointing to address 7 of
                                            // dsLoad gets a copy of that address in the current
                                            // data and then points to the copy's key.
                                            newRow[tableAssetsObject.ORADR_ADRESS_IDColumn.ColumnName] = id_adress;
                                        }
                                        else
                                            newRow[tableAssetsObject.ORADR_ADRESS_IDColumn.ColumnName] = DBNull.Value;

                                        // Adding the row here is what makes it Added for
                                        // GetChanges.
                                        table2.Rows.Add(newRow);
                                        break;
                                }
                            }
                            else
                                if (typeMerge == TypeMerge.tmModif)
                                {
                                    // Matched row in the modify pass: the first counterpart in the
                                    // view, dvView[0], supplies the new values. A row without an
                                    // IE_GUID matches every loaded row that also lacks one.
                                    string str1, str2;
                                    str1 = "";
                                    str2 = "";
                                    foreach (DataColumn column in table1.Columns)
                                    {
                                        // Key and computed columns are never written; computed
                                        // columns cannot be assigned.
                                        if ((column.ColumnName != table1.PrimaryKey[0].ColumnName) && (column.Expression == ""))
                                            if (column.ColumnName == tableAssetsObject.ORADR_ADRESS_IDColumn.ColumnName)
                                            {

                                                // A DBNull address ID is read as 0, so 0 means no
                                                // address below. When both sides have different
                                                // addresses, the loaded address values are merged
                                                // into the current address, and an Unchanged object
                                                // is marked Modified so that it appears in the grid.
                                                // Equal IDs leave the address untouched.
                                                int ID_C = 0;
                                                int ID_L = 0;

                                                if (row1[column] != DBNull.Value) ID_C = Convert.ToInt32(row1[column]);
                                                if (dvView[0][column.ColumnName] != DBNull.Value) ID_L = Convert.ToInt32(dvView[0][column.ColumnName]);

                                                // An address on one side only: the object takes a
                                                // copy of the loaded address, or none.
                                                if (ID_C != ID_L)
                                                    if (ID_C == 0 || ID_L == 0)
                                                        row1[column] = ID_L == 0 ? (object)DBNull.Value : AddAdress(dsDataSet1, dsDataSet2, ID_L);
                                                    else if (!MergeAdress(ID_C, ID_L, dsDataSet2) && row1.RowState == DataRowState.Unchanged) row1.SetModified();
                                            }
                                            else
                                            {
                                                // Compared as text, so values that format
                                                // identically in both datasets are treated as
                                                // unchanged.
                                                str1 = row1[column].ToString();
                                                str2 = dvView[0][column.ColumnName].ToString();
                                                // An empty loaded value is stored as DBNull, as in MergeAdress
                                                if (str1 != str2) row1[column] = str2.Equals("") ? (object)DBNull.Value : str2;
                                            }
                                    }
                                }

                        }
                    }
                }
            }
            catch (Exception err)
            {
                // The original exception is logged, then replaced by one carrying only the
                // message.
                Logging.Logger.LogException("Ошибка при сравнение данных", err);
                throw new Exception("Ошибка при сравнение данных");
            }
        }

        /// <summary>
        /// Builds, but does not add, a row of table_New with row_old's values for every column of
        /// table_old except the key and computed columns. Columns are matched by name, so table_New
        /// needs a column of each such name.
        /// </summary>
        private static DataRow FillNewRow(DataTable table_New, DataTable table_old, DataRow row_old)
        {
            DataRow newRow = table_New.NewRow();

            foreach (DataColumn column in table_old.Columns)
            {
                if ((column.ColumnName != table_old.PrimaryKey[0].ColumnName) && (column.Expression == ""))
                    newRow[column.ColumnName] = row_old[column];
            }

            return newRow;
        }

        private void StartMerge()
        {
            // Logs row counts of each listed data table on both sides. Every listed table is
            // expected in both datasets.
            for (int i = 0; i < dm.getListTableData().Count; i++)
            {
                string NameTable = dm.getListTableData()[i];

                DataTable table1 = dsCurrent.Tables[NameTable];
                DataTable table2 = dsLoad.Tables[NameTable];

                Logging.Logger.LogDegug("Кол-го записей в таблице (" + NameTable + "):");
                Logging.Logger.LogDegug("в тек-ей базе - " + table1.Rows.Count.ToString());
                Logging.Logger.LogDegug("в загруженной - " + table2.Rows.Count.ToString());
            }

            // The same logging for the dictionary tables.
            for (int i = 0; i < dm.getListTableDic().Count; i++)
            {
                string NameTable = dm.getListTableDic()[i];

                DataTable table1 = dsCurrent.Tables[NameTable];
                DataTable table2 = dsLoad.Tables[NameTable];

                Logging.Logger.LogDegug("Кол-го записей в таблице (" + NameTable + "):");
                Logging.Logger.LogDegug("в тек-ей базе - " + table1.Rows.Count.ToString());
                Logging.Logger.LogDegug("в загруженной - " + table2.Rows.Count.ToString());
            }

            // The modify pass runs while dsCurrent holds only its own rows. The insert pass then
            // adds unmatched imported rows, which carry the imported IE_GUID (the key is
            // CPASO_ID). The delete pass therefore finds a counterpart for those rows and deletes
            // only current rows that the import lacks.
            MergePrObject(dsCurrent, dsLoad, TypeMerge.tmModif);
            MergePrObject(dsLoad, dsCurrent, TypeMerge.tmInsert);
            MergePrObject(dsCurrent, dsLoad, TypeMerge.tmDelete);

            // Row merging is enabled only when dsCurrent has at least one Added row and at least
            // one Deleted row.
            DataSet dsChange = dsCurrent.GetChanges(DataRowState.Added);
            btnRowMerge.Enabled = false;
            if (dsChange != null)
            {
                dsChange = dsCurrent.GetChanges(DataRowState.Deleted);
                if (dsChange != null)
                {
                    btnRowMerge.Enabled = true;
                }
            }

            // Column comparison needs at least one Modified row.
            dsChange = dsCurrent.GetChanges(DataRowState.Modified);
            if (dsChange == null)
            {
                btnCompareColumns.Enabled = false;
            }
            else
            {
                btnCompareColumns.Enabled = true;
            }

            // Null means no row of any table changed: the user is told, Apply stays disabled and
            // the grid stays unbound.
            changeDataSet = dsCurrent.GetChanges(DataRowState.Added | DataRowState.Deleted | DataRowState.Modified);

            if (changeDataSet == null)
            {
                btnApply.Enabled = false;
                MessageBox.Show("Измененных данных нет.", "Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // An asset whose address row changed may itself be Unchanged. Marking its children
            // over FK_ObjAdr as Modified makes it appear in the grid. This relies on the address
            // table being in getListTableData.
            foreach (string nameTable in dm.getListTableData())
            {
                DataTable table = changeDataSet.Tables[nameTable];

                foreach (DataRow row in table.Rows)
                {
                    Console.WriteLine(row.RowState);

                    if ((table.TableName == tableAdress.TableName) && (row.RowState == DataRowState.Modified))
                    {
                        // The row comes from the changeDataSet snapshot, but SetModified must act
                        // on dsCurrent, so the row is found there by its key.
                        DataRow rowCur = dsCurrent.Tables[nameTable].Rows.Find(Convert.ToInt32(row[table.PrimaryKey[0]]));

                        foreach (DataRow rowChild in rowCur.GetChildRows("FK_ObjAdr"))
                        {
                            if (rowChild.RowState == DataRowState.Unchanged)
                            {
                                rowChild.SetModified();
                            }
                        }
                    }

                }
            }

            // Taken again because the SetModified calls above changed dsCurrent after the first
            // snapshot.
            changeDataSet = dsCurrent.GetChanges(DataRowState.Added | DataRowState.Deleted | DataRowState.Modified);
            // The view shows the snapshot's asset table; Filter decides which row states are
            // visible.
            dvModif = new DataView(changeDataSet.Tables[tableAssetsObject.TableName]);
            gridSource.DataSource = dvModif;

        }

        /// <summary>
        /// Each check-box handler passes its new state to the matching flag property.
        /// </summary>
        private void chk_Added_CheckedChanged(object sender, EventArgs e)
        {
            Added = ((CheckBox)sender).Checked;
        }

        private void chkDeleted_CheckedChanged(object sender, EventArgs e)
        {
            Deleted = ((CheckBox)sender).Checked;
        }

        private void chkModified_CheckedChanged(object sender, EventArgs e)
        {
            Modified = ((CheckBox)sender).Checked;
        }

        /// <summary>
        /// Pairs a Deleted asset (ID1) with an Added one (ID2), both chosen in FormSelectRow, and
        /// lets the user pick per-column values. The result is kept under the deleted row's key,
        /// and the added row is dropped.
        /// </summary>
        private void btnRowMerge_Click(object sender, EventArgs e)
        {
            FormSelectRow frmSelectRow = new FormSelectRow(changeDataSet, TypeActionSelect.taMergeRow);

            if (frmSelectRow.ShowDialog() == DialogResult.OK)
            {
                DataTable dataTable = changeDataSet.Tables[tableAssetsObject.TableName];

                // The deleted row gives its original values and the added row its current ones;
                // both dictionaries are keyed by display name.
                Dictionary<string, MyClass> dicDelete = GetList(dataTable, DataViewRowState.Deleted, frmSelectRow.ID1);
                Dictionary<string, MyClass> dicInsert = GetList(dataTable, DataViewRowState.Added, frmSelectRow.ID2);

                FormCompareColumns frm = new FormCompareColumns(dicDelete, dicInsert);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    int ID_ASSET_DELETE = frmSelectRow.ID1;
                    // A Deleted row is found only with an explicit row-state filter, and its
                    // fields cannot be written until RejectChanges restores it as an Unchanged
                    // row.
                    DataRow[] arrDeleteRow = changeDataSet.Tables[tableAssetsObject.TableName].Select("CPASO_ID = " + ID_ASSET_DELETE.ToString(), "", DataViewRowState.Deleted);
                    arrDeleteRow[0].RejectChanges();

                    DataRow rowFind = dataTable.Rows.Find(frmSelectRow.ID2);
                    Dictionary<string, InfoColumn> listColumnInfo = dm.getListColumnInfo();

                    // Only writable columns are set; these are the same columns GetList put into
                    // the dictionaries.
                    foreach (DataColumn column in dataTable.Columns)
                    {
                        if (column.ReadOnly == false)
                        {
                            // Keyed as GetList names its entries, as in btnCompareColumns_Click.
                            string columnRead = listColumnInfo.ContainsKey(column.ColumnName) ? listColumnInfo[column.ColumnName].displayNameColumn : column.ColumnName;
                            // An empty choice becomes DBNull. A value with ID > 0 came from a
                            // lookup and is stored as that key; anything else is stored as its
                            // text.
                            if (frm.listResult[columnRead].value.Equals(""))
                            {
                                arrDeleteRow[0][column] = DBNull.Value;
                            }
                            else
                                if (frm.listResult[columnRead].ID > 0)
                                {
                                    arrDeleteRow[0][column] = frm.listResult[columnRead].ID;
                                }
                                else
                                {
                                    arrDeleteRow[0][column] = frm.listResult[columnRead].value;
                                }
                        }

                    }

                    // Delete on an Added row removes it from the table outright.
                    rowFind.Delete();
                    // After AcceptChanges the kept row is Unchanged, a state none of the filter
                    // flags show, so it leaves the grid.
                    arrDeleteRow[0].AcceptChanges();
                    // With fAcceptChanges false, LoadDataRow updates the DataSet1 row with the
                    // same key, or adds the row, and leaves it as a pending change there.
                    dm.getDataSet1().Tables[tableAssetsObject.TableName].LoadDataRow(arrDeleteRow[0].ItemArray, false);
                }
            }
        }

        /// <summary>
        /// For a Modified asset chosen as ID1, shows its original and current values side by side
        /// and writes the chosen ones back.
        /// </summary>
        private void btnCompareColumns_Click(object sender, EventArgs e)
        {
            FormSelectRow frmSelectRow = new FormSelectRow(changeDataSet, TypeActionSelect.taCompareColumns);

            if (frmSelectRow.ShowDialog() == DialogResult.OK)
            {
                DataTable dataTable = changeDataSet.Tables[tableAssetsObject.TableName];

                Dictionary<string, MyClass> dicOriginal = GetList(dataTable, DataViewRowState.ModifiedOriginal, frmSelectRow.ID1);
                Dictionary<string, MyClass> dicSource = GetList(dataTable, DataViewRowState.ModifiedCurrent, frmSelectRow.ID1);

                FormCompareColumns frm = new FormCompareColumns(dicOriginal, dicSource);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Rows.Find returns the row; plain indexing on it reads and writes the current
                    // version.
                    DataRow rowFind = dataTable.Rows.Find(frmSelectRow.ID1);
                    
                    string columnRead = string.Empty;

                    foreach (DataColumn column in dataTable.Columns)
                    {
                        if (column.ReadOnly == false)
                        {
                            try
                            {
                                InfoColumn infoColumn = dm.getListColumnInfo()[column.ColumnName];
                                columnRead = infoColumn.displayNameColumn;
                            }
                            catch (KeyNotFoundException) 
                            {
                                columnRead = column.ColumnName;
                            }

                            if (frm.listResult[columnRead].value.Equals(""))
                                rowFind[column] = DBNull.Value;
                            else
                                if (frm.listResult[columnRead].ID > 0)
                                    rowFind[column] = frm.listResult[columnRead].ID;
                                else
                                    rowFind[column] = frm.listResult[columnRead].value;
                            
                        }
                    }
                    // Makes the row Unchanged in changeDataSet, so the grid no longer lists it.
                    rowFind.AcceptChanges();

                    int? id_adress = rowFind.Field<int?>(tableAssetsObject.ORADR_ADRESS_IDColumn.ColumnName);
                    string filterAdress = string.Format("{0} = {1}", changeDataSet.Tables[tableAdress.TableName].PrimaryKey[0].ColumnName, id_adress);

                    // Address row found through the relation dm returns for ORADR_ADRESS_ID; it is
                    // null when the asset has no address.
                    DataRow rowFindAdress = rowFind.GetParentRow(dm.GetParentRelations(changeDataSet.Tables[tableAssetsObject.TableName], tableAssetsObject.ORADR_ADRESS_IDColumn.ColumnName));

                    // The address row is loaded first so the asset's ORADR_ADRESS_ID refers to a
                    // row already present in the target table. An object without an address has none.
                    if (rowFindAdress != null)
                        dm.getDataSet1().Tables[tableAdress.TableName].LoadDataRow(rowFindAdress.ItemArray, false);
                    dm.getDataSet1().Tables[tableAssetsObject.TableName].LoadDataRow(rowFind.ItemArray, false);
                }
            }
        }

        /// <summary>
        /// Returns one MyClass for each writable column of the row with key ID, as seen in state
        /// RowState. Each entry is keyed by the column's display name, or by the column name when
        /// there is none, and holds the text value; for foreign keys it holds the parent's key in
        /// ID and the parent's descriptive field in value.
        /// </summary>
        private Dictionary<string, MyClass> GetList(DataTable table, DataViewRowState RowState, int ID)
        {
            Dictionary<string, MyClass> list = new Dictionary<string, MyClass>();
            // The RowStateFilter picks the version the view exposes: Deleted and ModifiedOriginal
            // give original values, Added and ModifiedCurrent current ones. The row must exist in
            // that state, since dvView[0] is read without a count check.
            DataView dvView = new DataView(table);
            dvView.RowStateFilter = RowState;
            // Example: key column CPASO_ID and ID 42 give the filter "CPASO_ID = 42".
            dvView.RowFilter = string.Format("{0} = {1}", table.PrimaryKey[0].ColumnName, ID);

            MyClass value;
            string str;
            foreach (DataColumn column in table.Columns)
                if (column.ReadOnly == false)
                {
                    str = dvView[0][column.ColumnName].ToString();
                    value = new MyClass();
                    // ID 0 marks a plain value; callers write ID instead of the text only when it
                    // is above 0.
                    value.ID = 0;
                    value.value = str;
                    if (!str.Equals(""))
                    {
                        // A column with a parent relation holds a key, so its text is replaced by
                        // the parent's named field. For example, ORADR_ADRESS_ID "15" becomes ID
                        // 15 plus that address's field named by listTable_FiledName.
                        DataRelation relation = dm.GetParentRelations(table, column.ColumnName);
                        if (relation != null)
                        {
                            string tableName = relation.ParentTable.TableName;
                            string filedName = dm.listTable_FiledName()[tableName];
                            string primaryKey = relation.ParentTable.PrimaryKey[0].ColumnName;

                            // The parent is searched in the current copy first, then in the
                            // imported data, since a key taken from the import may exist only
                            // there.
                            DataRow[] res = dsCurrent.Tables[tableName].Select(string.Format("{0} = {1}", primaryKey, str), "", DataViewRowState.CurrentRows);
                            if (res.Length == 0)
                                res = dsLoad.Tables[tableName].Select(string.Format("{0} = {1}", primaryKey, str), "", DataViewRowState.CurrentRows);
                            // The parent's version follows the child's side: original values for
                            // the old side, current values for the new side.
                            if (RowState == DataViewRowState.ModifiedOriginal || RowState == DataViewRowState.Deleted)
                            {
                                value.ID = Convert.ToInt32(res[0][primaryKey, DataRowVersion.Original]);
                                value.value = res[0][filedName, DataRowVersion.Original].ToString();
                            }
                            else
                            {
                                value.ID = Convert.ToInt32(res[0][primaryKey, DataRowVersion.Current]);
                                value.value = res[0][filedName, DataRowVersion.Current].ToString();
                            }
                        }
                    }

                    // Both button handlers look results up with the same key, display name first
                    // and column name otherwise.
                    try
                    {
                        InfoColumn infoColumn = dm.getListColumnInfo()[column.ColumnName];
                        list.Add(infoColumn.displayNameColumn, value);
                    }
                    catch (KeyNotFoundException)
                    {
                        list.Add(column.ColumnName, value);
                    }
                }

            return list;
        }

        /// <summary>
        /// Builds a RowFilter for rows with the same IE_GUID: "IE_GUID = 'g'" for a GUID g, or
        /// "IE_GUID is null" for DBNull.
        /// </summary>
        private static string GetFilter(DataRow row_old)
        {
            string filter;
            if (row_old["IE_GUID"] == DBNull.Value)
                filter = "IE_GUID is null";
            else
                filter = string.Format("IE_GUID = '{0}'", row_old["IE_GUID"].ToString());

            return filter;
        }

        /// <summary>
        /// Merges table dm.tableAutonomus from dsLoad into dsCurrent by IE_GUID. Matched rows take
        /// every differing non-key value; unmatched loaded rows are added with all their non-key
        /// values.
        /// </summary>
        private void LoadDictionary()
        {
            string tableName = dm.tableAutonomus.TableName;
            string primaryKey = "IE_GUID";

            DataTable tableCur = dsCurrent.Tables[tableName];
            DataTable tableLoad = dsLoad.Tables[tableName];

            foreach (DataRow rowSource in tableLoad.Rows)
            {
                // Single quotes are doubled so that the GUID stays one string literal in the
                // filter expression.
                DataRow[] rowFind = tableCur.Select(primaryKey + " = '" + rowSource[primaryKey].ToString().Replace("'", "''") + "'");
                int count = rowFind.GetLength(0);

                if (count > 0)
                {
                    foreach (DataColumn column in tableLoad.Columns)
                    {
                        if (column.ColumnName != tableLoad.PrimaryKey[0].ColumnName)
                        {
                            string str1 = rowFind[0][column.ColumnName].ToString();
                            string str2 = rowSource[column].ToString();

                            // Only the first matching current row is updated, and columns named
                            // like one of the loaded table's parent relations are left as they
                            // are.
                            if ((str1 != str2) && (!tableLoad.ParentRelations.Contains(column.ColumnName)))
                                rowFind[0][column.ColumnName] = str2;
                        }
                    }
                }
                else
                {
                    // The key is not copied, so the new row gets its key from tableCur.
                    DataRow NewRow = tableCur.NewRow();
                    foreach (DataColumn column in tableLoad.Columns)
                    {
                        if (column.ColumnName != tableLoad.PrimaryKey[0].ColumnName)
                        {
                            NewRow[column.ColumnName] = rowSource[column];
                        }
                    }
                    tableCur.Rows.Add(NewRow);
                }
            }
        }

        /// <summary>
        /// Reverts the grid's current row in changeDataSet only. An Added row disappears, and a
        /// Deleted or Modified row returns to its original values in the Unchanged state, so it
        /// leaves the grid. dsCurrent keeps the change.
        /// </summary>
        private void miGrid_Cancel_Click(object sender, EventArgs e)
        {
            DataRowView rowView = GlobalFunc.FindCurrentRowInDataGridView(gridSource);
            switch (rowView.Row.RowState)
            {
                case DataRowState.Added:
                    rowView.Row.Field<int?>("ORADR_ADRESS_ID", DataRowVersion.Current);
                    break;
                case DataRowState.Deleted:
                    rowView.Row.Field<int?>("ORADR_ADRESS_ID", DataRowVersion.Original);
                    break;
            }

            rowView.Row.RejectChanges();
        }

        /// <summary>
        /// Setting DialogResult closes the modal dialog with OK; btnCancel closes it with Cancel
        /// through the DialogResult set in the designer.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
