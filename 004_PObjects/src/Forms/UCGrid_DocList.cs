/*
 * Shows the positions of one document in a read-only upper grid and, below it, a grid of change
 * rows for whichever position is selected. The constructor stores the caller's view and document
 * row, builds the columns for both grids, and enables buttons by the document's request-type
 * dev_code. Data sources are bound only in Load. Each selection change re-filters the lower view
 * to the selected position's ORDOL_ID. The create, select, copy, edit and delete actions change
 * rows in the DM's dataset and then persist them through dm.SaveDocument for the owning document.
 * CloseModif switches the control to view-only mode, and EditDocList reads the Edit button's Tag
 * to pick between editing and showing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PObjects.Forms
{
    public partial class UCGrid_DocList : UserControl
    {
        /// <summary>
        /// Shared instance from DM.getInstance. Its tables supply the column definitions for both
        /// grids, and its SaveDocument persists every change made here.
        /// </summary>
        private DM dm;
        /// <summary>
        /// Supplied by the caller and bound to the upper grid in Load. New positions are added
        /// through this view, so they appear in the grid without rebinding.
        /// </summary>
        private DataView viewDocList;
        /// <summary>
        /// View over tableDocumentListUpd created by this control. FilterDLU rewrites its RowFilter
        /// on each selection change so the lower grid lists only the change rows of the selected
        /// position.
        /// </summary>
        private DataView viewDLU;
        /// <summary>
        /// Light green background fill used by dataGridView1_CellPainting.
        /// </summary>
        private System.Drawing.Color colorEdit = Color.FromArgb(192, 255, 192);
        /// <summary>
        /// Document that owns the shown positions. New and copied positions are attached to it, and
        /// every save is made through it.
        /// </summary>
        private DataSet1.OR_DOCUMENTRow rowDocumnt;

        /// <summary>
        /// Binding is left to Load; the constructor only builds columns and sets button states.
        /// Create and Copy are enabled only when dev_code equals "InsObject". Edit is enabled for
        /// "InsObject" or "UpdObject". Select and Delete keep their designer state. The comparison
        /// is case-sensitive, so with "UpdObject" only Edit of these three is enabled.
        /// </summary>
        public UCGrid_DocList(DataView viewDocList
            , DataSet1.OR_DOCUMENTRow rowDocumnt)
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
            Load += new EventHandler(UCGrid_DocList_Load);

            dm = DM.getInstance();
            this.viewDocList = viewDocList;
            this.rowDocumnt = rowDocumnt;
            // The lower grid gets its own view here; Load and FilterDLU set the filter on it.
            viewDLU = dm.CreateDataView(dm.tableDocumentListUpd.TableName);

            String devCode = rowDocumnt.CP_REQUEST_UPD_TYPERow.dev_code;

            // Columns are added before any DataSource is set. Both builders turn off
            // AutoGenerateColumns, so only the listed columns appear once data is bound.
            AddColumn_Grid(dataGridView1);
            AddColumn_GridCompare(gridCompare);

            btnCreatDocList.Enabled = devCode.Equals("InsObject");
            btnCopyDocList.Enabled = devCode.Equals("InsObject");
            btnEditDocList.Enabled = devCode.Equals("InsObject") || devCode.Equals("UpdObject");
        }

        void UCGrid_DocList_Load(object sender, EventArgs e)
        {
            dataGridView1.DataSource = viewDocList;
            // The ORDLU_ID = 0 filter sets the lower grid's starting content until the first
            // selection change replaces it with a per-position filter.
            viewDLU.RowFilter = dm.tableDocumentListUpd.ORDLU_IDColumn.ColumnName + " = 0";
            gridCompare.DataSource = viewDLU;
        }

        /// <summary>
        /// Builds the five change-row columns in a fixed order. The two ID/physical-name columns
        /// are created with false as the second argument, and the other three with true and a width
        /// of 300.
        /// </summary>
        private void AddColumn_GridCompare(DataGridView dataGrid)
        {
            dataGrid.AutoGenerateColumns = false;
            DataGridViewTextBoxColumn colORDLU_ID = GlobalFunc.CreateTextBoxColumn(dm.tableDocumentListUpd.ORDLU_IDColumn, false);
            DataGridViewTextBoxColumn colFISICAL_NAME = GlobalFunc.CreateTextBoxColumn(dm.tableDocumentListUpd.FISICAL_NAMEColumn, false);
            DataGridViewTextBoxColumn colLOGICAL_NAME = GlobalFunc.CreateTextBoxColumn(dm.tableDocumentListUpd.LOGICAL_NAMEColumn, true);
            DataGridViewTextBoxColumn colORDLU_OLD_VALUE = GlobalFunc.CreateTextBoxColumn(dm.tableDocumentListUpd.ORDLU_OLD_VALUEColumn, true);
            DataGridViewTextBoxColumn colORDLU_NEW_VALUE = GlobalFunc.CreateTextBoxColumn(dm.tableDocumentListUpd.ORDLU_NEW_VALUEColumn, true);
            colLOGICAL_NAME.Width = 300;
            colORDLU_OLD_VALUE.Width = 300;
            colORDLU_NEW_VALUE.Width = 300;

            DataGridViewColumn[] cols =
            { colORDLU_ID
            , colFISICAL_NAME
            , colLOGICAL_NAME
            , colORDLU_OLD_VALUE
            , colORDLU_NEW_VALUE
            };

            dataGrid.Columns.AddRange(cols);
        }

        /// <summary>
        /// Columns come from two sources: the dataset's OR_DOCUMENT_LIST table and
        /// dm.tableDocumentList, which supplies the name, unit and address columns. The array below
        /// sets the display order, which differs from the order of creation. For example,
        /// colCPASO_ID is created first but placed 35th of the 39 columns, and the two check-box
        /// columns come last.
        /// </summary>
        private void AddColumn_Grid(DataGridView dataGrid)
        {
            DataSet1.OR_DOCUMENT_LISTDataTable dataTable = dm.getDataSet1().OR_DOCUMENT_LIST;
            dataGrid.AutoGenerateColumns = false;

            DataGridViewTextBoxColumn colCPASO_ID = GlobalFunc.CreateTextBoxColumn(dataTable.CPASO_IDColumn, false);
            DataGridViewTextBoxColumn colCPASO_NAME = GlobalFunc.CreateTextBoxColumn(dataTable.CPASO_NAMEColumn, true);
            DataGridViewTextBoxColumn colCPPRT_NAME = GlobalFunc.CreateTextBoxColumn(dm.tableDocumentList.CPPRT_NAMEColumn, true);
            DataGridViewTextBoxColumn colCPAUT_NAME = GlobalFunc.CreateTextBoxColumn(dm.tableDocumentList.CPAUT_NAMEColumn, true);
            DataGridViewTextBoxColumn colCPASO_GOS_NUM = GlobalFunc.CreateTextBoxColumn(dataTable.CPASO_GOS_NUMColumn, true);
            DataGridViewTextBoxColumn colCPASO_VIN = GlobalFunc.CreateTextBoxColumn(dataTable.CPASO_VINColumn, true);
            DataGridViewTextBoxColumn colCPABR_NAME = GlobalFunc.CreateTextBoxColumn(dataTable.CPABR_NAMEColumn, true);
            DataGridViewTextBoxColumn colCPAPR_NAME = GlobalFunc.CreateTextBoxColumn(dataTable.CPAPR_NAMEColumn, true);
            DataGridViewTextBoxColumn colCPASO_AVTO = GlobalFunc.CreateTextBoxColumn(dataTable.CPASO_AVTOColumn, true);
            DataGridViewTextBoxColumn colFULL_ADRESS = GlobalFunc.CreateTextBoxColumn(dm.tableDocumentList.FULL_ADRESSColumn, true);
            DataGridViewTextBoxColumn colCPASO_SQUARE = GlobalFunc.CreateTextBoxColumn(dataTable.CPASO_SQUAREColumn, true);
            DataGridViewTextBoxColumn colMSUCODE_SQUARE = GlobalFunc.CreateTextBoxColumn(dm.tableDocumentList.MSUCODE_SQUAREColumn, true);
            DataGridViewTextBoxColumn colCPCST_AMOUNT_1 = GlobalFunc.CreateTextBoxColumn(dataTable.CPCST_AMOUNT_1Column, true);
            DataGridViewTextBoxColumn colCPCST_DATE_AMOUNT_1 = GlobalFunc.CreateTextBoxColumn(dataTable.CPCST_DATE_AMOUNT_1Column, true);
            DataGridViewTextBoxColumn colMSUCODE_AMOUNT_1 = GlobalFunc.CreateTextBoxColumn(dm.tableDocumentList.MSUCODE_AMOUNT_1Column, true);
            DataGridViewTextBoxColumn colCPCST_AMOUNT_2 = GlobalFunc.CreateTextBoxColumn(dataTable.CPCST_AMOUNT_2Column, true);
            DataGridViewTextBoxColumn colCPCST_DATE_AMOUNT_2 = GlobalFunc.CreateTextBoxColumn(dataTable.CPCST_DATE_AMOUNT_2Column, true);
            DataGridViewTextBoxColumn colMSUCODE_AMOUNT_2 = GlobalFunc.CreateTextBoxColumn(dm.tableDocumentList.MSUCODE_AMOUNT_2Column, true);
            DataGridViewTextBoxColumn colCPASO_START_DATE = GlobalFunc.CreateTextBoxColumn(dataTable.CPASO_START_DATEColumn, true);
            DataGridViewTextBoxColumn colCPASO_NOTE = GlobalFunc.CreateTextBoxColumn(dataTable.CPASO_NOTEColumn, true);
            DataGridViewTextBoxColumn colCPASO_USAGES = GlobalFunc.CreateTextBoxColumn(dataTable.CPASO_USAGESColumn, true);
            DataGridViewTextBoxColumn colCPASO_INVENTORY_NUMBER = GlobalFunc.CreateTextBoxColumn(dataTable.CPASO_INVENTORY_NUMBERColumn, true);
            DataGridViewTextBoxColumn colCPACA_CAD_DATE = GlobalFunc.CreateTextBoxColumn(dataTable.CPACA_CAD_DATEColumn, true);
            DataGridViewTextBoxColumn colCPACA_CAD_NUM = GlobalFunc.CreateTextBoxColumn(dataTable.CPACA_CAD_NUMColumn, true);
            DataGridViewTextBoxColumn colCPASO_CADASTRE_CODE = GlobalFunc.CreateTextBoxColumn(dataTable.CPASO_CADASTRE_CODEColumn, true);
            DataGridViewTextBoxColumn colCPASO_PASS_DATE = GlobalFunc.CreateTextBoxColumn(dataTable.CPASO_PASS_DATEColumn, true);
            DataGridViewTextBoxColumn colCPASO_PASS_NUM = GlobalFunc.CreateTextBoxColumn(dataTable.CPASO_PASS_NUMColumn, true);
            DataGridViewTextBoxColumn colORADR_ADRESS_ID = GlobalFunc.CreateTextBoxColumn(dataTable.ORADR_ADRESS_IDColumn, false);
            DataGridViewTextBoxColumn colCPOBS_NAME = GlobalFunc.CreateTextBoxColumn(dm.tableDocumentList.CPOBS_NAMEColumn, true);
            DataGridViewTextBoxColumn colCPASC_DATE = GlobalFunc.CreateTextBoxColumn(dataTable.CPASC_DATEColumn, true);
            DataGridViewTextBoxColumn colCPASC_SERIES = GlobalFunc.CreateTextBoxColumn(dataTable.CPASC_SERIESColumn, true);
            DataGridViewTextBoxColumn colCPASC_CODE = GlobalFunc.CreateTextBoxColumn(dataTable.CPASC_CODEColumn, true);
            DataGridViewTextBoxColumn colCPASC_RT_DATE = GlobalFunc.CreateTextBoxColumn(dataTable.CPASC_RT_DATEColumn, true);
            DataGridViewTextBoxColumn colCPASC_RT_SERIES = GlobalFunc.CreateTextBoxColumn(dataTable.CPASC_RT_SERIESColumn, true);
            DataGridViewTextBoxColumn colCPASC_RT_CODE = GlobalFunc.CreateTextBoxColumn(dataTable.CPASC_RT_CODEColumn, true);
            DataGridViewCheckBoxColumn colCPASO_HOUSING_STOCK = GlobalFunc.CreateCheckBoxColumn(dataTable.CPASO_HOUSING_STOCKColumn, true);
            DataGridViewCheckBoxColumn colCPASO_INTENDED_USE = GlobalFunc.CreateCheckBoxColumn(dataTable.CPASO_INTENDED_USEColumn, true);
            DataGridViewTextBoxColumn colCPOKF_NAME = GlobalFunc.CreateTextBoxColumn(dataTable.CPOKF_NAMEColumn, true);
            DataGridViewTextBoxColumn colCPASO_USE_PERIOD = GlobalFunc.CreateTextBoxColumn(dataTable.CPASO_USE_PERIODColumn, true);
            // Columns not sized here keep the width that CreateTextBoxColumn or
            // CreateCheckBoxColumn gives them.
            colCPASO_NAME.Width = 200;
            colCPPRT_NAME.Width = 50;
            colFULL_ADRESS.Width = 200;
            colMSUCODE_SQUARE.Width = 50;
            colCPCST_AMOUNT_1.Width = 50;
            colCPCST_DATE_AMOUNT_1.Width = 62;
            colMSUCODE_AMOUNT_1.Width = 50;
            colCPCST_AMOUNT_2.Width = 50;
            colCPCST_DATE_AMOUNT_2.Width = 62;
            colMSUCODE_AMOUNT_2.Width = 50;
            colCPASO_START_DATE.Width = 50;
            colCPASC_DATE.Width = 62;
            colCPASC_SERIES.Width = 62;
            colCPASC_CODE.Width = 62;
            colCPASC_RT_DATE.Width = 62;
            colCPASC_RT_SERIES.Width = 62;
            colCPASC_RT_CODE.Width = 62;
            colCPASO_HOUSING_STOCK.Width = 124;
            colCPASO_INTENDED_USE.Width = 124;
            DataGridViewColumn[] cols =
            { colCPASO_NAME
            , colCPPRT_NAME
            , colCPAUT_NAME
            , colCPASO_GOS_NUM
            , colCPASO_VIN
            , colCPABR_NAME
            , colCPAPR_NAME
            , colCPASO_AVTO
            , colFULL_ADRESS
            , colCPASO_SQUARE
            , colMSUCODE_SQUARE
            , colCPCST_AMOUNT_1
            , colCPCST_DATE_AMOUNT_1
            , colMSUCODE_AMOUNT_1
            , colCPCST_AMOUNT_2
            , colCPCST_DATE_AMOUNT_2
            , colMSUCODE_AMOUNT_2
            , colCPASO_START_DATE
            , colCPASO_NOTE
            , colCPASO_USAGES
            , colCPASO_INVENTORY_NUMBER
            , colCPACA_CAD_DATE
            , colCPACA_CAD_NUM
            , colCPASO_CADASTRE_CODE
            , colCPASO_PASS_DATE
            , colCPASO_PASS_NUM
            , colORADR_ADRESS_ID
            , colCPOBS_NAME
            , colCPASC_DATE
            , colCPASC_SERIES
            , colCPASC_CODE
            , colCPASC_RT_DATE
            , colCPASC_RT_SERIES
            , colCPASC_RT_CODE
            , colCPASO_ID
            , colCPOKF_NAME
            , colCPASO_USE_PERIOD
            , colCPASO_HOUSING_STOCK
            , colCPASO_INTENDED_USE
            };

            dataGrid.Columns.AddRange(cols);
        }

        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (dataGridView1.Columns["colCPASO_GOS_NUM"].Index == e.ColumnIndex && e.RowIndex >= 0)
            {
                Rectangle r = e.CellBounds;
                Rectangle r2 = new Rectangle(r.X + 1, e.CellBounds.Y + 1, e.CellBounds.Width - 4, e.CellBounds.Height - 4);
                using (Brush gridBrush = new SolidBrush(this.dataGridView1.GridColor))
                    using (Brush backColorBrush = new SolidBrush(colorEdit))
                        using (Pen gridLinePen = new Pen(gridBrush))
                        {
                            // Erase the cell.
                            e.Graphics.FillRectangle(backColorBrush, e.CellBounds);
                            //// Draw the bottom border.
                            e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                            //// Draw the right border.
                            e.Graphics.DrawLine(gridLinePen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);
                            e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Top - 1);
                            //// Draw the text content of the cell, ignoring alignment.               
                            if (e.Value != DBNull.Value)
                            {
                                e.Graphics.DrawString((String)e.Value, e.CellStyle.Font, Brushes.Crimson, e.CellBounds.X + 2, e.CellBounds.Y + 2, StringFormat.GenericDefault);
                            }
                            e.Handled = true;
                        }
            }
        }

        /// <summary>
        /// These click handlers only forward to the methods below. EditDocList is also reached by
        /// double-click.
        /// </summary>
        private void btnCreatDocList_Click(object sender, EventArgs e)
        {
            CreatDocList();
        }

        private void btnEditDocList_Click(object sender, EventArgs e)
        {
            EditDocList();
        }

        private void btnSelectDocList_Click(object sender, EventArgs e)
        {
            SelectDocList();
        }

        private void btnDeleteDocList_Click(object sender, EventArgs e)
        {
            DeleteDocList();
        }

        /// <summary>
        /// Adds a row through the view and links it to its parent rows before the form opens, so
        /// the form edits an already attached position. The save runs after the dialog closes,
        /// whatever its result. With no catch block, exceptions propagate to the caller after the
        /// exit message is logged.
        /// </summary>
        private void CreatDocList()
        {
            try
            {
                Logging.Logger.LogDegug("CreatDocList -->");
                
                DataRowView row_DL = viewDocList.AddNew();
                DataSet1.OR_DOCUMENT_LISTRow rowDoc = (DataSet1.OR_DOCUMENT_LISTRow)row_DL.Row;
                rowDoc.OR_DOCUMENTRow = rowDocumnt;
                // The new position starts with the type row returned by getRowUnknow, so its type
                // relation is set before any editing.
                rowDoc.OR_TYPE_OBJ_LISTRow = dm.tableTypeObjList.getRowUnknow();

                // The form receives the DataRowView itself, so its edits land directly in the row
                // just added.
                FormObject form = new FormObject(TypeObject.DocumentList, TypeAction.Add, row_DL);
                using (form)
                {
                    form.ShowDialog();
                    dm.SaveDocument(rowDocumnt);
                }
            }
            finally
            {
                Logging.Logger.LogDegug("CreatDocList <--");
            }
        }

        /// <summary>
        /// The dialog is given the document so it can work in that context. Each ID it returns is
        /// copied into the document and saved on its own. For example, three selected IDs give
        /// three copies and three SaveDocument calls.
        /// </summary>
        private void SelectDocList()
        {
            try
            {
                Logging.Logger.LogDegug("SelectDocList -->");

                try
                {
                    // The using block disposes the dialog before the collection call that follows.
                    using (Search.FormSelectAssetsObject frm = new Search.FormSelectAssetsObject())
                    {
                        frm.rowDocumnt = rowDocumnt;
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            List<Int32> list_id = frm.getListID();
                            // If a copy or save throws partway through, the copies saved before it
                            // are kept. The catch below logs the error and shows a generic
                            // message.
                            foreach (Int32 id in list_id)
                            {
                                DataSet1.CP_ASSETS_OBJECTRow asstRow = dm.tableAssetsObject.FindByCPASO_ID(id);
                                dm.getDataSet1().CopyFromAssetsObject(asstRow, rowDocumnt);
                                dm.SaveDocument(rowDocumnt);
                            }
                        }
                    }
                    GC.Collect();
                }
                catch (Exception ex)
                {
                    Logging.Logger.LogException(@"Не удалось открыть справочник объектов", ex);
                    MessageBox.Show(@"Не удалось открыть справочник объектов");
                }
            }
            finally
            {
                Logging.Logger.LogDegug("SelectDocList <--");
            }
        }

        /// <summary>
        /// Works only on the grid's current row and does nothing when there is none. The form opens
        /// in Edit mode unless CloseModif has put a value in the Edit button's Tag, in which case
        /// it opens in Show mode.
        /// </summary>
        private void EditDocList()
        {
            try
            {
                Logging.Logger.LogDegug("EditDocList -->");
                
                DataRowView row_DL = GlobalFunc.FindCurrentRowInDataGridView(dataGridView1);
                if (row_DL != null)
                {
                    TypeAction action = (btnEditDocList.Tag == null) ? TypeAction.Edit : TypeAction.Show;
                    
                    FormObject form = new FormObject(TypeObject.DocumentList, action, row_DL);
                    using (form)
                    {
                        // A position of a change request, once applied, gets its change rows
                        // (what differs from the object in the register) built anew.
                        if (form.ShowDialog() == DialogResult.OK && rowDocumnt.CP_REQUEST_UPD_TYPERow.dev_code.Equals("UpdObject"))
                            new blMergeData.Compare_DocList_AssetsObject().Comapre((DataSet1.OR_DOCUMENT_LISTRow)row_DL.Row);
                        // Repaints the upper grid so values changed in the form are shown. This
                        // runs whether the dialog was confirmed or cancelled.
                        dataGridView1.Refresh();
                    }
                }
            }
            finally
            {
                Logging.Logger.LogDegug("EditDocList <--");
            }
        }

        /// <summary>
        /// Deletes the current position after a Yes/No confirmation, in a fixed order. File names
        /// are read from the attached document rows before those rows are deleted. Then the
        /// position's change rows and the position itself are deleted, and the document is saved.
        /// Files on disk are removed only after the save returns, so a failed save leaves them in
        /// place.
        /// </summary>
        private void DeleteDocList()
        {
            try
            {
                Logging.Logger.LogDegug("DeleteDocList -->");

                DataRowView row_dv = GlobalFunc.FindCurrentRowInDataGridView(dataGridView1);
                if (row_dv != null)
                {
                    if (MessageBox.Show("Удалить запись?"
                        , "Удаление"
                        , MessageBoxButtons.YesNo
                        , MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        DataSet1.OR_DOCUMENT_LISTRow rowDS = (DataSet1.OR_DOCUMENT_LISTRow)row_dv.Row;
                        List<String> aNameFile = new List<string>();

                        // The file name has to be read before Delete, because ADO.NET does not
                        // allow reading the current values of a deleted row. The Get...Rows call
                        // returns an array, so deleting rows inside the loop does not disturb the
                        // iteration.
                        foreach (DataSet1.OR_DOCUMENT_DOCRow r in rowDS.GetOR_DOCUMENT_DOCRows())
                        {
                            String nm = r.getFileName();
                            aNameFile.Add(nm);
                            r.Delete();
                        }
                        // Select returns an array, so rows can be deleted while looping. For
                        // ORDOL_ID 57 the filter is "ORDOL_ID = 57".
                        foreach (DataRow r in dm.tableDocumentListUpd.Select(dm.tableDocumentListUpd.ORDOL_IDColumn.ColumnName + @" = " + rowDS.ORDOL_ID))
                        {
                            DataSet1.OR_DOCUMENT_LIST_UPDATERow rowDelete = (DataSet1.OR_DOCUMENT_LIST_UPDATERow)r;
                            rowDelete.Delete();
                        }
                        row_dv.Delete();
                        dm.SaveDocument(rowDocumnt);
                        foreach (String s in aNameFile)
                        {
                            // Removes every file in the scan-copy folder whose name starts with
                            // the stored name, using the pattern name + "*.*".
                            GlobalFunc.deleteFiles(GlobalFunc.GetPath_ScanCopy(), s + @"*.*");
                        }
                    }
                }
            }
            finally
            {
                Logging.Logger.LogDegug("DeleteDocList <--");
            }
        }

        /// <summary>
        /// Keeps the lower grid in step with the upper one. If the selected position has ORDOL_ID
        /// 57, the filter becomes "ORDOL_ID = 57". With no current row, it falls back to the same
        /// ORDLU_ID = 0 filter that Load uses.
        /// </summary>
        private void FilterDLU()
        {
            DataRowView row_dv = GlobalFunc.FindCurrentRowInDataGridView(dataGridView1);
            if (row_dv != null)
            {
                DataSet1.OR_DOCUMENT_LISTRow rowDS = (DataSet1.OR_DOCUMENT_LISTRow)row_dv.Row;
                    
                int id = rowDS.ORDOL_ID;
                viewDLU.RowFilter = dm.tableDocumentListUpd.ORDOL_IDColumn.ColumnName + " = " + id;
            }
            else
            {
                viewDLU.RowFilter = dm.tableDocumentListUpd.ORDLU_IDColumn.ColumnName + " = 0";
            }
        }

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridView1_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
        }

        private void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
        }

        private void dataGridView1_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Puts the control in view-only mode. It disables Create, Select, Copy and Delete, renames
        /// Edit to view, and sets its Tag. A non-null Tag makes EditDocList open positions with
        /// TypeAction.Show. The Edit button keeps whatever Enabled state the constructor gave it.
        /// </summary>
        internal void CloseModif()
        {
            btnCreatDocList.Enabled = false;
            btnSelectDocList.Enabled = false;
            btnCopyDocList.Enabled = false;
            btnDeleteDocList.Enabled = false;
            btnEditDocList.Text = "Просмотреть";
            btnEditDocList.Tag = TypeAction.Show;
        }

        /// <summary>
        /// Every selection change in the upper grid re-filters the lower grid.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            FilterDLU();
        }

        /// <summary>
        /// Duplicates the current position into the same document through CopyFromDocList and then
        /// saves. With no current row, the user gets a warning and nothing changes. A failure in
        /// the copy or the save is logged and shown with its message text.
        /// </summary>
        private void btnCopyDocList_Click(object sender, EventArgs e)
        {
            try
            {
                Logging.Logger.LogDegug("btnCopyDocList_Click -->");

                try
                {
                    DataRowView row_dv = GlobalFunc.FindCurrentRowInDataGridView(dataGridView1);
                    if (row_dv != null)
                    {
                        DataSet1.OR_DOCUMENT_LISTRow rowDS = (DataSet1.OR_DOCUMENT_LISTRow)row_dv.Row;
                        dm.getDataSet1().CopyFromDocList(rowDS, rowDocumnt);
                        dm.SaveDocument(rowDocumnt);
                    }
                    else
                    {
                        MessageBox.Show("Ни одна позиция не выбрана", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                catch (Exception ex)
                {
                    Logging.Logger.LogException(ex.Message, ex);
                    MessageBox.Show("Ошибка копирования\r\n" + ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                Logging.Logger.LogDegug("btnCopyDocList_Click <--");
            }
        }

        /// <summary>
        /// Double-click follows the Edit button's Enabled state, so it cannot open a position when
        /// the request type leaves editing off. After CloseModif it opens the position in Show
        /// mode.
        /// </summary>
        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            if (btnEditDocList.Enabled)
            {
                EditDocList();
            }
        }
    }
}
