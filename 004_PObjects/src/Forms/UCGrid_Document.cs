/*
 * Shows a grid of documents (заявления) from the shared dataset that DM.getInstance() returns, and
 * lets the user add, open and delete them. The constructor only builds the fixed grid columns.
 * Init_AllDataBinding must be called before the grid shows any data: it builds a sorted DataView
 * and can narrow it to documents linked to given asset-object rows, which also hides the editing
 * buttons. Adding and editing both go through ShowFormDoc, which opens FormDocument as a modal
 * dialog. Deleting marks the document and its dependent rows as deleted, saves through DM, and
 * restores those rows if the save throws.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Logging;
using PObjects.CommonClass;
using PObjects.Properties;

namespace PObjects.Forms
{
	/// <summary>
	/// Список заявлений
	/// </summary>
	public class UCGrid_Document : UserControl
	{
		#region  Элементы управления

		/// <summary>
		/// The panel, its three labels and the three cost/income text boxes are all created hidden
		/// in InitializeComponent; Init_AllDataBinding still binds the text boxes to subject
		/// columns.
		/// </summary>
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.TextBox DBEdit_dohod;
		private System.Windows.Forms.TextBox DBEdit_cost_ost;
		private System.Windows.Forms.TextBox DBEdit1_cost_full;
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// DataView over OR_DOCUMENT that serves as the grid's data source; Init_AllDataBinding
        /// disposes it and builds a new one on every call.
        /// </summary>
        private DataView viewDocument = null;
        /// <summary>
        /// Asset-object rows from the last non-null Init_AllDataBinding argument, handed to
        /// FormDocument; a later call with null leaves the earlier array in place.
        /// </summary>
        private DataSet1.CP_ASSETS_OBJECTRow[] listRowASO = null;
        /// <summary>
        /// True while the grid is narrowed to given asset objects; DBGrid1_SelectionChanged then
        /// leaves the delete button alone.
        /// </summary>
        private bool isOpen_AssetsObject;
		private DM dm;
		private System.Windows.Forms.DataGridView DBGrid1;
		private System.Windows.Forms.ToolStrip toolStrip3;
		private System.Windows.Forms.ToolStripDropDownButton mnbAdd;
		private System.Windows.Forms.ToolStripMenuItem mniAddSubj;
		private System.Windows.Forms.ToolStripMenuItem mniGiveObject;
		private System.Windows.Forms.ToolStripButton mnbEditDoc;
		private System.Windows.Forms.ToolStripButton mnbDelDoc;
		private System.Windows.Forms.ToolStripMenuItem mniUpdObject;
		private System.Windows.Forms.ToolStripMenuItem mniDelObject;
		private System.Windows.Forms.ToolStripMenuItem mniInsObject;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

		#endregion
		
		/// <summary>
		/// InitializeComponent must run first so DBGrid1 exists before AddColumn_DBGrid1 adds
		/// columns to it.
		/// </summary>
		public UCGrid_Document()
		{
            InitializeComponent();

            // dm has to be assigned before AddColumn_DBGrid1, which reads the OR_DOCUMENT table
            // through it.
            dm = DM.getInstance();

            isOpen_AssetsObject = false;
            AddColumn_DBGrid1();
		}

		/// <summary>
		/// Opens the selected document; passing tdUnknow lets ShowFormDoc work out the real type
		/// from the row itself.
		/// </summary>
		private void DBGrid1_DoubleClick(object sender, EventArgs e)
		{
            ShowFormDoc(TypeAction.Edit, PObjects.CommonClass.TYPEDOC.tdUnknow, "");
		}

        private void mniAddSubj_Click(object sender, EventArgs e)
		{
            // The Tag is the request code set in InitializeComponent, here "UpdSubject".
            string codeReq = (string)((ToolStripMenuItem)sender).Tag;

            ShowFormDoc(TypeAction.Add, PObjects.CommonClass.TYPEDOC.tdSubj, codeReq);
		}

        /// <summary>
        /// Shared by four menu items; their tags "InsObject", "DelObject", "UpdObject" and
        /// "GiveObject" become the request code, always with the object document type.
        /// </summary>
        private void mniAddObj_Click(object sender, EventArgs e)
		{
            string codeReq = (string)((ToolStripMenuItem)sender).Tag;

            ShowFormDoc(TypeAction.Add, PObjects.CommonClass.TYPEDOC.tdObj, codeReq);
		}

        private void mnbEditDoc_Click(object sender, EventArgs e)
		{
            ShowFormDoc(TypeAction.Edit, PObjects.CommonClass.TYPEDOC.tdUnknow, "");
		}

		private void mnbDelDoc_Click(object sender, EventArgs e)
		{
			DeleteDocument();
		}

        /// <summary>
        /// Rebuilds the document view sorted by ORDOC_PRED_DATE descending, so the newest come
        /// first, optionally filters it, then binds the grid and the three hidden text boxes.
        /// </summary>
        public void Init_AllDataBinding(PObjects.DataSet1.CP_ASSETS_OBJECTRow[] listRowASO)
		{
            // Disposing the previous view keeps repeated calls from leaving old views behind.
            if (viewDocument != null)
            {
                viewDocument.Dispose();
            }
            viewDocument = dm.CreateDataView(dm.getDataSet1().OR_DOCUMENT.TableName);
            viewDocument.Sort = dm.tableDocument.ORDOC_PRED_DATEColumn.ColumnName + " DESC";

            //Фильтруем документы относящиеся к переданным объектам
            if (listRowASO != null)
            {
                this.listRowASO = listRowASO;
                isOpen_AssetsObject = true;

                //Запрет изменений
                mniAddSubj.Visible = false;
                mnbAdd.Visible = false;
                mnbEditDoc.Visible = false;
                mnbDelDoc.Visible = false;

                //Выбираем все связанные документы
                string filter = dm.tableDocument.ORDOC_IDColumn.ColumnName + " in (0, ";
                foreach (DataSet1.CP_ASSETS_OBJECTRow row in listRowASO)
                {
                    // Each document-list row links an object to a document and adds that
                    // document's id; a document linked to several objects appears more than once,
                    // which IN tolerates.
                    DataSet1.OR_DOCUMENT_LISTRow[] rowDOLs = row.GetOR_DOCUMENT_LISTRows();
                    foreach (DataSet1.OR_DOCUMENT_LISTRow rowDOL in rowDOLs)
                    {
                        DataSet1.OR_DOCUMENTRow rowDoc = rowDOL.OR_DOCUMENTRow;
                        filter = filter + rowDOL.ORDOC_ID + ", ";
                    }
                }
                // Drops the trailing ", " left by the last loop pass.
                filter = filter.Substring(0, filter.Length - 2);
                viewDocument.RowFilter = filter + ")";
            }
            else
            {
                isOpen_AssetsObject = false;
            }

			DBGrid1.DataSource = viewDocument;
			// The bindings point at columns of tableSubject, not at the document view.
			CommonClass.InitBindings.TextBox(DBEdit1_cost_full, "Text", dm.GetDataSet(), dm.tableSubject.TableName, dm.tableSubject.ORDOC_COST_FULLColumn.ColumnName);
			CommonClass.InitBindings.TextBox(DBEdit_cost_ost, "Text", dm.GetDataSet(), dm.tableSubject.TableName, dm.tableSubject.ORDOC_COST_OSTColumn.ColumnName);
			CommonClass.InitBindings.TextBox(DBEdit_dohod, "Text", dm.GetDataSet(), dm.tableSubject.TableName, dm.tableSubject.EABAL_DOHODColumn.ColumnName);
		}

        /// <summary>
        /// With AutoGenerateColumns off, only these 15 columns appear, in the order given to
        /// AddRange.
        /// </summary>
        public void AddColumn_DBGrid1()
		{
			DataSet1.OR_DOCUMENTDataTable tbl = dm.getDataSet1().OR_DOCUMENT;
			DBGrid1.AutoGenerateColumns = false;
			DBGrid1.AllowUserToAddRows = false;

            DataGridViewTextBoxColumn colORDTP_NAME = GlobalFunc.CreateTextBoxColumn(tbl.ORDTP_NAMEColumn, true);
			DataGridViewTextBoxColumn colORDOC_CODE = GlobalFunc.CreateTextBoxColumn(tbl.ORDOC_CODEColumn, true);
			DataGridViewTextBoxColumn colORDOC_DATE = GlobalFunc.CreateTextBoxColumn(tbl.ORDOC_DATEColumn, true);

            DataGridViewTextBoxColumn colORDOC_PRED_NUMBER = GlobalFunc.CreateTextBoxColumn(tbl.ORDOC_PRED_NUMBERColumn, true);
            DataGridViewTextBoxColumn colORDOC_PRED_DATE = GlobalFunc.CreateTextBoxColumn(tbl.ORDOC_PRED_DATEColumn, true);
            DataGridViewTextBoxColumn colGRDIT_NAMEE = GlobalFunc.CreateTextBoxColumn(tbl.GRDIT_NAMEEColumn, true);
            DataGridViewTextBoxColumn colCPRUT_NAME = GlobalFunc.CreateTextBoxColumn(tbl.CPRUT_NAMEColumn, true);
            DataGridViewTextBoxColumn colORDOC_STATUS_NOTE = GlobalFunc.CreateTextBoxColumn(tbl.ORDOC_STATUS_NOTEColumn, true);
            DataGridViewTextBoxColumn colCPSBJ_FULL_NAME_PRE = GlobalFunc.CreateTextBoxColumn(tbl.CPSBJ_FULL_NAME_PREColumn, true);
            DataGridViewTextBoxColumn colEXPORT_DATE = GlobalFunc.CreateTextBoxColumn(tbl.EXPORT_DATEColumn, true);
            DataGridViewTextBoxColumn colIMPORT_DATE = GlobalFunc.CreateTextBoxColumn(tbl.IMPORT_DATEColumn, true);
            DataGridViewTextBoxColumn colACCEPTED_DATE = GlobalFunc.CreateTextBoxColumn(tbl.ACCEPTED_DATEColumn, true);
            DataGridViewTextBoxColumn colORDOC_COST_FULL = GlobalFunc.CreateTextBoxColumn(tbl.ORDOC_COST_FULLColumn, true);
            DataGridViewTextBoxColumn colORDOC_COST_OST = GlobalFunc.CreateTextBoxColumn(tbl.ORDOC_COST_OSTColumn, true);
            DataGridViewTextBoxColumn colCPOBS_IN_NAME = GlobalFunc.CreateTextBoxColumn(tbl.CPOBS_IN_NAMEColumn, true);

            DBGrid1.Columns.AddRange(new DataGridViewColumn[] {
                                                                  colORDTP_NAME, colORDOC_CODE, colORDOC_DATE,
                                                                  colORDOC_PRED_NUMBER, colORDOC_PRED_DATE, colGRDIT_NAMEE,
                                                                  colCPRUT_NAME, colORDOC_STATUS_NOTE, colCPSBJ_FULL_NAME_PRE,
                                                                  colEXPORT_DATE, colIMPORT_DATE, colACCEPTED_DATE,
                                                                  colORDOC_COST_FULL, colORDOC_COST_OST, colCPOBS_IN_NAME});
		}

        /// <summary>
        /// For Add, id stays 0 and the caller's type is used. For Edit, id comes from the selected
        /// row and the type from the dev_code of the row's related CP_REQUEST_UPD_TYPE row, so an
        /// edited document without that row ends in the "type unknown" exception. Any exception is
        /// shown and logged here, not rethrown.
        /// </summary>
        private void ShowFormDoc(TypeAction typeAction, PObjects.CommonClass.TYPEDOC typeDoc, string codeReq)
        {
            try
            {
                Int32 id = 0;
                bool isOpen = true;

                if (typeAction == TypeAction.Edit)
                {
                    //Открытие
                    DataRowView row = GlobalFunc.FindCurrentRowInDataGridView(DBGrid1);

                    if (row == null)
                    {
                        isOpen = false;
                        MessageBox.Show("Необходимо выбрать данные для редактирования", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // Reads ORDOC_ID through the DataRowView by column name before casting to
                        // the typed row.
                        id = Convert.ToInt32(row[dm.tableDocument.ORDOC_IDColumn.ColumnName]);

                        DataSet1.OR_DOCUMENTRow rowDoc = (DataSet1.OR_DOCUMENTRow)row.Row;

                        DataSet1.CP_REQUEST_UPD_TYPERow rowReqUpdType = rowDoc.CP_REQUEST_UPD_TYPERow;
                        if (rowReqUpdType != null)
                        {
                            string dev_code = rowReqUpdType.dev_code;
                            typeDoc = GlobalFunc.getTypeDocByCode(dev_code);
                        }
                    }
                }

                // Add callers always pass a concrete type, so only the edit path can reach this
                // throw.
                if (typeDoc.Equals(TYPEDOC.tdUnknow))
                {
                    throw new Exception("Не удалось определить вид заявления");
                }

                if (isOpen)
                {
                    // Modal dialog; it receives the same asset-object rows the grid was filtered
                    // by, or null if it never was.
                    FormDocument frm = new FormDocument(typeAction, typeDoc, id, codeReq, listRowASO);
                    frm.ShowDialog();
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка при открытие заявки", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.LogException("Ошибка при открытие заявки", ex);
            }
        }

        /// <summary>
        /// After a Yes answer, marks the selected document's dependent rows and then the document
        /// itself as deleted, recording each in deletedRows, and calls dm.SaveDocument. If the save
        /// throws, every recorded row still marked Deleted is restored and the exception is passed
        /// on to the outer handler.
        /// </summary>
        private void DeleteDocument()
		{
			Logging.Logger.LogDegug("DeleteDocument -->");
			try
			{
                Logger.LogInfo(PObjects.Properties.Resources.msg_DeleteDataNotReconstruction_IsNext);
                // Only a Yes answer goes ahead; No is just logged.
                DialogResult dr = ShowMessageDialog.ShowQuestion(PObjects.Properties.Resources.msg_DeleteDataNotReconstruction_IsNext, MessageBoxButtons.YesNo);
				if (dr == DialogResult.Yes)
				{
                    Logger.LogInfo("Пользователь поттвердил.");

                    DataRowView row = GlobalFunc.FindCurrentRowInDataGridView(DBGrid1);
                    if (row != null)
                    {
                        DataSet1.OR_DOCUMENTRow rowDoc = (DataSet1.OR_DOCUMENTRow)row.Row;

                        // A null document code becomes "" for the log message only.
                        string docCode = rowDoc.IsORDOC_CODENull() ? "" : rowDoc.ORDOC_CODE;

                        Logger.LogDegug("Удаляем документ: " + docCode + " (id: " + rowDoc.ORDOC_ID + ")");

                        // All three child sets are read from the document row before anything is
                        // deleted.
                        DataSet1.CP_SUBJECT_CHANGERow[] rowSCs = rowDoc.GetCP_SUBJECT_CHANGERows();
                        DataSet1.OR_DOCUMENT_LISTRow[] rowDOLs = rowDoc.GetOR_DOCUMENT_LISTRows();
                        DataSet1.OR_DOCUMENT_DOCRow[] rowDODs = rowDoc.GetOR_DOCUMENT_DOCRows();
                        // Keeps every row marked deleted, children before parents, so the catch
                        // block below can undo exactly those rows.
                        System.Collections.Generic.List<DataRow> deletedRows = new System.Collections.Generic.List<DataRow>();

                        //Строки-данные для сущности CP_SUBJECT_CHANGE
                        Logger.LogDegug("Удаляем CP_SUBJECT_CHANGE кол-во: " + rowSCs.Length);
                        // Each subject-change row goes after its address row, if it has one.
                        foreach (DataSet1.CP_SUBJECT_CHANGERow item in rowSCs)
                        {
                            //Адрес (дочерняя таблица)
                            DataSet1.OR_ADRESSRow rowAdr = item.OR_ADRESSRow;
                            if (rowAdr != null)
                            {
                                rowAdr.Delete();
                                deletedRows.Add(rowAdr);
                            }

                            item.Delete();
                            deletedRows.Add(item);
                        }

                        Logger.LogDegug("Удаляем OR_DOCUMENT_LIST кол-во: " + rowDOLs.Length);
                        // For each list row: its address, its OR_DOCUMENT_DOC rows, its
                        // OR_DOCUMENT_LIST_UPDATE rows, then the list row itself.
                        foreach (DataSet1.OR_DOCUMENT_LISTRow item in rowDOLs)
                        {
                            //Адрес (дочерняя таблица)
                            DataSet1.OR_ADRESSRow rowAdr= item.OR_ADRESSRow;
                            if (rowAdr != null)
                            {
                                rowAdr.Delete();
                                deletedRows.Add(rowAdr);
                            }

                            //OR_DOCUMENT_DOC (дочерняя таблица)
                            DataSet1.OR_DOCUMENT_DOCRow[] rowDODs_ = item.GetOR_DOCUMENT_DOCRows();
                            foreach (DataSet1.OR_DOCUMENT_DOCRow item_ in rowDODs_)
                            {
                                item_.Delete();
                                deletedRows.Add(item_);
                            }

                            //OR_DOCUMENT_LIST_UPDATE (дочерняя таблица к таблице OR_DOCUMENT_LIST)
                            DataRow[] rowDOLUs = dm.tableDocumentListUpd.Select(dm.tableDocumentListUpd.ORDOL_IDColumn.ColumnName + " = " + item.ORDOL_ID);
                            foreach (DataRow rowDOLU in rowDOLUs)
                            {
                                DataSet1.OR_DOCUMENT_LIST_UPDATERow item_ = (DataSet1.OR_DOCUMENT_LIST_UPDATERow)rowDOLU;
                                item_.Delete();
                                deletedRows.Add(item_);
                            }
                            
                            item.Delete();
                            deletedRows.Add(item);
                        }

                        Logger.LogDegug("Удаляем OR_DOCUMENT_DOC кол-во: " + rowDODs.Length);
                        foreach (DataSet1.OR_DOCUMENT_DOCRow item in rowDODs)
                        {
                            item.Delete();
                            deletedRows.Add(item);
                        }

                        // The document row is deleted last, after all its dependents, and is the
                        // row handed to SaveDocument.
                        rowDoc.Delete();
                        deletedRows.Add(rowDoc);
                        try
                        {
                            dm.SaveDocument(rowDoc);
                        }
                        catch
                        {
                            // Restore the rows marked deleted above when saving does not succeed.
                            bool enforce = dm.getDataSet1().EnforceConstraints;
                            // Constraints are switched off because deletedRows holds children
                            // ahead of their parents, so a child is restored while its parent is
                            // still marked deleted; the earlier setting is put back afterwards.
                            dm.getDataSet1().EnforceConstraints = false;
                            foreach (DataRow deletedRow in deletedRows)
                            {
                                // Rows whose state is no longer Deleted are skipped.
                                if (deletedRow.RowState == DataRowState.Deleted)
                                {
                                    deletedRow.RejectChanges();
                                }
                            }
                            dm.getDataSet1().EnforceConstraints = enforce;
                            // Rethrowing sends the save error to the outer catch, which logs it
                            // and shows it.
                            throw;
                        }
                    }
                    else
                    {
                        Logger.LogWarning("Не удалось определить запись по Grid");
                    }
				}
				else
				{
					Logger.LogInfo("Пользователь отменил удаление");
				}
			}
			catch(Exception ex)
			{
				// Failures here are logged and shown to the user.
				Logger.LogException("Ошибка при удалении документа", ex);
				MessageBox.Show(ex.Message, "Ошибка при удалении документа", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				// Runs on every exit path, including a cancelled or failed delete.
				Logger.LogDegug("DeleteDocument <--");
			}
		}

		/// <summary>
		/// Outside the filtered mode, enables delete only when the selected document's decision
		/// type has dev_code "Project"; a document without a decision type disables it. With no
		/// selected row the button keeps its last state.
		/// </summary>
		private void DBGrid1_SelectionChanged(object sender, EventArgs e)
		{
            if (isOpen_AssetsObject == false)
            {
                //Определяем запись
                DataRowView row = GlobalFunc.FindCurrentRowInDataGridView(DBGrid1);

                if (row != null)
                {
                    DataSet1.OR_DOCUMENTRow rowDoc = (DataSet1.OR_DOCUMENTRow)row.Row;
                    if (rowDoc.GR_DECISION_TYPERow != null)
                    {
                        mnbDelDoc.Enabled = rowDoc.GR_DECISION_TYPERow.dev_code.Equals("Project");
                    }
                    else
                    {
                        mnbDelDoc.Enabled = false;
                    }
                }
            }
		}

		/// <summary>
		/// Disposes designer components before the base control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Layout built by the designer. The grid is read-only with single full-row selection; the
		/// subject-change item, the first separator and the bottom panel start hidden; the four
		/// object items all use mniAddObj_Click and differ only by Tag.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel2 = new System.Windows.Forms.Panel();
			this.label44 = new System.Windows.Forms.Label();
			this.label43 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.DBEdit_dohod = new System.Windows.Forms.TextBox();
			this.DBEdit_cost_ost = new System.Windows.Forms.TextBox();
			this.DBEdit1_cost_full = new System.Windows.Forms.TextBox();
			this.DBGrid1 = new System.Windows.Forms.DataGridView();
			this.toolStrip3 = new System.Windows.Forms.ToolStrip();
			this.mnbAdd = new System.Windows.Forms.ToolStripDropDownButton();
			this.mniAddSubj = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.mniInsObject = new System.Windows.Forms.ToolStripMenuItem();
			this.mniDelObject = new System.Windows.Forms.ToolStripMenuItem();
			this.mniUpdObject = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.mniGiveObject = new System.Windows.Forms.ToolStripMenuItem();
			this.mnbEditDoc = new System.Windows.Forms.ToolStripButton();
			this.mnbDelDoc = new System.Windows.Forms.ToolStripButton();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DBGrid1)).BeginInit();
			this.toolStrip3.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.label44);
			this.panel2.Controls.Add(this.label43);
			this.panel2.Controls.Add(this.label42);
			this.panel2.Controls.Add(this.DBEdit_dohod);
			this.panel2.Controls.Add(this.DBEdit_cost_ost);
			this.panel2.Controls.Add(this.DBEdit1_cost_full);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 386);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1185, 104);
			this.panel2.TabIndex = 2;
			this.panel2.Visible = false;
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Location = new System.Drawing.Point(5, 58);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(382, 13);
			this.label44.TabIndex = 8;
			this.label44.Text = "Доходы от использования (кроме обременения) гос.имущества, тыс.руб.";
			this.label44.Visible = false;
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(5, 32);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(364, 13);
			this.label43.TabIndex = 7;
			this.label43.Text = "Остаточная стоимость имущества по договору закрепления, тыс.руб.";
			this.label43.Visible = false;
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(5, 6);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(487, 13);
			this.label42.TabIndex = 6;
			this.label42.Text = "Первоначально-восстановительная стоимость имущества по договору закрепления, тыс.руб.";
			this.label42.Visible = false;
			// 
			// DBEdit_dohod
			// 
			this.DBEdit_dohod.Location = new System.Drawing.Point(498, 55);
			this.DBEdit_dohod.Name = "DBEdit_dohod";
			this.DBEdit_dohod.Size = new System.Drawing.Size(209, 20);
			this.DBEdit_dohod.TabIndex = 2;
			this.DBEdit_dohod.Text = "DBEdit_dohod";
			this.DBEdit_dohod.Visible = false;
			// 
			// DBEdit_cost_ost
			// 
			this.DBEdit_cost_ost.Location = new System.Drawing.Point(498, 29);
			this.DBEdit_cost_ost.Name = "DBEdit_cost_ost";
			this.DBEdit_cost_ost.Size = new System.Drawing.Size(209, 20);
			this.DBEdit_cost_ost.TabIndex = 1;
			this.DBEdit_cost_ost.Text = "DBEdit_cost_ost";
			this.DBEdit_cost_ost.Visible = false;
			// 
			// DBEdit1_cost_full
			// 
			this.DBEdit1_cost_full.Location = new System.Drawing.Point(498, 3);
			this.DBEdit1_cost_full.Name = "DBEdit1_cost_full";
			this.DBEdit1_cost_full.Size = new System.Drawing.Size(209, 20);
			this.DBEdit1_cost_full.TabIndex = 0;
			this.DBEdit1_cost_full.Text = "DBEdit1_cost_full";
			this.DBEdit1_cost_full.Visible = false;
			// 
			// DBGrid1
			// 
			this.DBGrid1.AllowUserToAddRows = false;
			this.DBGrid1.AllowUserToDeleteRows = false;
			this.DBGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DBGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DBGrid1.Location = new System.Drawing.Point(0, 25);
			this.DBGrid1.MultiSelect = false;
			this.DBGrid1.Name = "DBGrid1";
			this.DBGrid1.ReadOnly = true;
			this.DBGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DBGrid1.Size = new System.Drawing.Size(1185, 361);
			this.DBGrid1.TabIndex = 3;
			this.DBGrid1.SelectionChanged += new System.EventHandler(this.DBGrid1_SelectionChanged);
			this.DBGrid1.DoubleClick += new System.EventHandler(this.DBGrid1_DoubleClick);
			// 
			// toolStrip3
			// 
			this.toolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnbAdd,
				this.mnbEditDoc,
				this.mnbDelDoc});
			this.toolStrip3.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.toolStrip3.Location = new System.Drawing.Point(0, 0);
			this.toolStrip3.Name = "toolStrip3";
			this.toolStrip3.Size = new System.Drawing.Size(1185, 25);
			this.toolStrip3.TabIndex = 4;
			this.toolStrip3.Text = "toolStrip3";
			// 
			// mnbAdd
			// 
			this.mnbAdd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mniAddSubj,
				this.toolStripSeparator1,
				this.mniInsObject,
				this.mniDelObject,
				this.mniUpdObject,
				this.toolStripSeparator2,
				this.mniGiveObject});
			this.mnbAdd.Image = PObjects.Properties.Resources.Add;
			this.mnbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnbAdd.Name = "mnbAdd";
			this.mnbAdd.Size = new System.Drawing.Size(86, 22);
			this.mnbAdd.Text = "Добавить";
			// 
			// mniAddSubj
			// 
			this.mniAddSubj.Name = "mniAddSubj";
			this.mniAddSubj.Size = new System.Drawing.Size(469, 22);
			this.mniAddSubj.Tag = "UpdSubject";
			this.mniAddSubj.Text = "Внесение изменений в учетные данные балансодержателя";
			this.mniAddSubj.Visible = false;
			this.mniAddSubj.Click += new System.EventHandler(this.mniAddSubj_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(466, 6);
			this.toolStripSeparator1.Visible = false;
			// 
			// mniInsObject
			// 
			this.mniInsObject.Name = "mniInsObject";
			this.mniInsObject.Size = new System.Drawing.Size(469, 22);
			this.mniInsObject.Tag = "InsObject";
			this.mniInsObject.Text = "Включение объектов учета в Реестр госсобственности балансодержателя";
			this.mniInsObject.Click += new System.EventHandler(this.mniAddObj_Click);
			// 
			// mniDelObject
			// 
			this.mniDelObject.Name = "mniDelObject";
			this.mniDelObject.Size = new System.Drawing.Size(469, 22);
			this.mniDelObject.Tag = "DelObject";
			this.mniDelObject.Text = "Исключение объекта учета из Реестра госсобственности балансодержателя";
			this.mniDelObject.Click += new System.EventHandler(this.mniAddObj_Click);
			// 
			// mniUpdObject
			// 
			this.mniUpdObject.Name = "mniUpdObject";
			this.mniUpdObject.Size = new System.Drawing.Size(469, 22);
			this.mniUpdObject.Tag = "UpdObject";
			this.mniUpdObject.Text = "Внесение изменений в Реестр по объекту учета балансодержателя";
			this.mniUpdObject.Click += new System.EventHandler(this.mniAddObj_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(466, 6);
			// 
			// mniGiveObject
			// 
			this.mniGiveObject.Name = "mniGiveObject";
			this.mniGiveObject.Size = new System.Drawing.Size(469, 22);
			this.mniGiveObject.Tag = "GiveObject";
			this.mniGiveObject.Text = "Передача объектов учета другому балансодержателю";
			this.mniGiveObject.Click += new System.EventHandler(this.mniAddObj_Click);
			// 
			// mnbEditDoc
			// 
			this.mnbEditDoc.Image = PObjects.Properties.Resources.Modify;
			this.mnbEditDoc.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnbEditDoc.Name = "mnbEditDoc";
			this.mnbEditDoc.Size = new System.Drawing.Size(106, 22);
			this.mnbEditDoc.Text = "Редактировать";
			this.mnbEditDoc.Click += new System.EventHandler(this.mnbEditDoc_Click);
			// 
			// mnbDelDoc
			// 
			this.mnbDelDoc.Image = PObjects.Properties.Resources.Delete;
			this.mnbDelDoc.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnbDelDoc.Name = "mnbDelDoc";
			this.mnbDelDoc.Size = new System.Drawing.Size(71, 22);
			this.mnbDelDoc.Text = "Удалить";
			this.mnbDelDoc.Click += new System.EventHandler(this.mnbDelDoc_Click);
			// 
			// UCGrid_Document
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.DBGrid1);
			this.Controls.Add(this.toolStrip3);
			this.Controls.Add(this.panel2);
			this.Name = "UCGrid_Document";
			this.Size = new System.Drawing.Size(1185, 490);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.DBGrid1)).EndInit();
			this.toolStrip3.ResumeLayout(false);
			this.toolStrip3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
