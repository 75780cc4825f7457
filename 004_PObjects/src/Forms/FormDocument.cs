/*
 * Drives an editor window for one request document row. The constructor creates or filters that
 * row through a DataView, adds either a subject-change card on the first tab or a positions grid
 * on the second tab depending on the document kind, sets the title and labels from the request
 * type code, and then binds every field to the row. Text boxes and combo boxes write to the row as
 * their values change, while date boxes write only on validation and turn an empty mask into
 * DBNull. Saving, closing with a save and sending all go through CheckDocument, which marks every
 * faulty field with errorProvider1 and returns false if any check fails. Closing compares original
 * and current values, so a row that was rewritten with identical values does not cause a prompt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PObjects.Forms.Search;

namespace PObjects.Forms
{
    public partial class FormDocument : Form
    {
        /// <summary>
        /// Set once in the constructor from DM.getInstance(). The tables, views and lookups that
        /// the form reads and edits are reached through it.
        /// </summary>
        private DM dm;
        /// <summary>
        /// In Add mode it stays unfiltered and supplies the new row through AddNew. In Edit mode
        /// its RowFilter narrows it to the single ORDOC_ID being edited.
        /// </summary>
        public DataView viewDocument;
        /// <summary>
        /// The row view that serves as the data source of every binding made in addBinding.
        /// FormClosing reads its IsNew and IsEdit flags to decide whether to prompt.
        /// </summary>
        private DataRowView vRowDocument;
        /// <summary>
        /// Set only for tdSubj documents and left null otherwise, so save and FormClosing test it
        /// before calling EndEdit or CancelEdit.
        /// </summary>
        private DataRowView vRowSubjChange;
        /// <summary>
        /// Created only for tdObj documents. FormClosing tests it for null before scanning or
        /// rejecting the positions table.
        /// </summary>
        private DataView viewDocumentList;
        /// <summary>
        /// Exists only for tdObj documents. CloseControl checks it for null before calling
        /// CloseModif.
        /// </summary>
        private UCGrid_DocList ucDocList;
        /// <summary>
        /// Exists only for tdSubj documents. CheckDocument skips the card's own CheckControl when
        /// it is null.
        /// </summary>
        private UCCard_Subject ucSubject;
        /// <summary>
        /// The typed row behind vRowDocument. Checks, file links and pick buttons read and write it
        /// directly instead of going through the bindings.
        /// </summary>
        private DataSet1.OR_DOCUMENTRow dRowDocument;
        /// <summary>
        /// Starts as the caller's action, but the Edit branch can lower it to Show. addBinding
        /// reads it when deciding whether to attach the document-type handlers.
        /// </summary>
        private TypeAction taDocument;

        /// <summary>
        /// idDoc is read only in Edit mode. codeReq is read only in Add mode and is then
        /// overwritten from the row. listRowAssets is read only for tdObj in Add mode. The steps
        /// run in a fixed order: row selection first, then the typeDoc content, then the title, and
        /// addBinding last, because it needs both dRowDocument and vRowDocument.
        /// </summary>
        public FormDocument(TypeAction typeAction1, PObjects.CommonClass.TYPEDOC typeDoc, int idDoc, string codeReq, DataSet1.CP_ASSETS_OBJECTRow[] listRowAssets)
        {
            // Must run before anything else, because the following lines attach handlers to
            // controls that it creates.
            InitializeComponent();
            taDocument = typeAction1;
            dm = DM.getInstance();
            // The save button is wired here rather than in the designer. Its handler ignores
            // save's result, because save reports its own failures.
            mnbSave.Click += new EventHandler(mnbSave_Click);
            // Seven date boxes get the min-max check. mtbORDOC_DATE gets the same handler in
            // addBinding after it is bound. Boxes made read-only in FormDocument_Load return from
            // the handler at once.
            mtbACCEPTED_DATE.Validating += new CancelEventHandler(mtbDATE_ValidatingMinMax);
            mtbEXPORT_DATE.Validating += new CancelEventHandler(mtbDATE_ValidatingMinMax);
            mtbIMPORT_DATE.Validating += new CancelEventHandler(mtbDATE_ValidatingMinMax);
            mtbMODIF_DATE.Validating += new CancelEventHandler(mtbDATE_ValidatingMinMax);
            mtbORDOC_ACT_DATE.Validating += new CancelEventHandler(mtbDATE_ValidatingMinMax);
            mtbORDOC_DATE_START.Validating += new CancelEventHandler(mtbDATE_ValidatingMinMax);
            mtbORDOC_PRED_DATE.Validating += new CancelEventHandler(mtbDATE_ValidatingMinMax);
            // The finish date gets only the lower-bound check, which cancels without an error icon
            // or a warning message.
            mtxbORDOC_DATE_FINISH.Validating += new CancelEventHandler(mtbDATE_ValidatingMin);

            // Позиция для карточки субъекта - под блоком сторон
            int left = groupBox3.Location.X;
            // The subject card is placed under groupBox3. With the designer's Y of 294, height of
            // 102 and a top margin of 3, top is 399, and the card ends up at 402 after the later
            // increment.
            int top = groupBox3.Location.Y + groupBox3.Height + groupBox3.Margin.Top;

            // This is a separate view of the document table, so changing its RowFilter below does
            // not affect other views.
            viewDocument = dm.CreateDataView(dm.tableDocument.TableName);
            // The subject is found by the OKPO code in the program settings. It becomes the
            // applicant of a new document and the source of a new subject-change row.
            DataSet1.CP_SUBJECTRow rowSubject = dm.getDataSet1().CP_SUBJECT.FindByOKPO(SettingProgram.Setting.okpo);

            switch (taDocument)
            {
                // A new document is built in memory here and is not stored until save runs.
                case TypeAction.Add:
                    {
                        // AddNew returns a row view still in edit mode. The typed row behind it is
                        // filled field by field and then added to the table below.
                        vRowDocument = viewDocument.AddNew();
                        dRowDocument = (DataSet1.OR_DOCUMENTRow)vRowDocument.Row;
                        // Each new document gets a fresh GUID here. The positions filter further
                        // down matches on this value, not on the key.
                        dRowDocument.IE_GUID = Guid.NewGuid();
                        dRowDocument.CP_SUBJECTRowByFK_CPSBJ_ID_PRED = rowSubject;
                        dRowDocument.ORDOC_PRED_DATE = DateTime.Now;
                        // The applicant number joins the subject's OKPO code, the current year and
                        // the ORDOC_ID that the new row holds at this point, separated by slashes.
                        dRowDocument.ORDOC_PRED_NUMBER = string.Concat(rowSubject.CPSBJ_OKPO_CODE, "/", DateTime.Now.Year, "/", dRowDocument.ORDOC_ID);
                        // The approving body is the first subject returned by FindByIE_GUID for
                        // this fixed GUID.
                        dRowDocument.CP_SUBJECTRowByFK_CPSBJ_ID_ORG = dm.tableSubject.FindByIE_GUID(Guid.Parse("0fe5c7a6b4d44269b501cdc1b8c7786d"))[0];
                        // The document type is found by its display name. Its CPOBS_ID becomes
                        // both the outgoing and the incoming status. If no type matches, both
                        // statuses stay unset.
                        DataRow[] rowsDocType = dm.tableDocumentType.Select(dm.tableDocumentType.ORDTP_NAMEColumn.ColumnName + " = 'Тип документа основания по заявлению'");
                        if (rowsDocType != null && rowsDocType.Length > 0)
                        {
                            int idStatus = Convert.ToInt32(rowsDocType[0][dm.tableDocumentType.CPOBS_IDColumn.ColumnName]);
                            dRowDocument.CPOBS_ID = idStatus;
                            dRowDocument.CPOBS_IN_ID = idStatus;
                        }
                        // A new document starts as "Project", which is one of the two decision
                        // codes that keep it editable.
                        dRowDocument.GR_DECISION_TYPERow = dm.tableDecisionType.FindByCode("Project");
                        // The request kind comes from the caller's codeReq. The title switch below
                        // reads it back through this relation.
                        dRowDocument.CP_REQUEST_UPD_TYPERow = dm.tableRequestUpdType.FindByDevCode(codeReq);
                        dm.tableDocument.AddOR_DOCUMENTRow(dRowDocument);
                        break;
                    }
                // An idDoc with no matching row leaves the view empty, and viewDocument[0] then
                // throws.
                case TypeAction.Edit:
                    viewDocument.RowFilter = dm.tableDocument.ORDOC_IDColumn.ColumnName + " = " + idDoc.ToString();
                    vRowDocument = viewDocument[0];
                    dRowDocument = (DataSet1.OR_DOCUMENTRow)vRowDocument.Row;
                    // Редактировать можно только проект или приостановленное заявление
                    if (dRowDocument.GR_DECISION_TYPERow != null && !dRowDocument.GR_DECISION_TYPERow.dev_code.Equals("Project") && !dRowDocument.GR_DECISION_TYPERow.dev_code.Equals("Paused"))
                    {
                        // Any decision other than Project or Paused makes the form read-only. In
                        // that case the type handlers are not attached, and CloseControl later
                        // locks the controls.
                        taDocument = TypeAction.Show;
                    }
                    break;
            }

            // The document kind decides the extra content: a subject card on the first tab, or a
            // positions grid on the second tab. Any other kind throws.
            switch (typeDoc)
            {
                case PObjects.CommonClass.TYPEDOC.tdSubj:
                    {
                        DataView viewSubjChange = dm.CreateDataView(dm.tableSubjectChange.TableName);
                        switch (taDocument)
                        {
                            case TypeAction.Add:
                                {
                                    // The change row is linked to the document and the subject and
                                    // filled from the subject's current values. The view then
                                    // shows only rows in the Added state.
                                    DataSet1.CP_SUBJECT_CHANGERow rowSubjChange = dm.tableSubjectChange.NewCP_SUBJECT_CHANGERow();
                                    rowSubjChange.OR_DOCUMENTRow = dRowDocument;
                                    rowSubjChange.CP_SUBJECTRowByFK_CPSBJ_ID = rowSubject;
                                    rowSubjChange.FillFromCP_Subject(rowSubject);
                                    dm.tableSubjectChange.AddCP_SUBJECT_CHANGERow(rowSubjChange);
                                    viewSubjChange.RowStateFilter = DataViewRowState.Added;
                                    break;
                                }
                            case TypeAction.Edit:
                            case TypeAction.Show:
                                {
                                    // Only the first change row of the document is used. Its
                                    // CPSBC_ID becomes the view's filter.
                                    DataSet1.CP_SUBJECT_CHANGERow[] rowsSubjChange = dRowDocument.GetCP_SUBJECT_CHANGERows();
                                    if (rowsSubjChange.Length > 0)
                                    {
                                        string idSubjChange = rowsSubjChange[0][dm.tableSubjectChange.CPSBC_IDColumn].ToString();
                                        viewSubjChange.RowFilter = dm.tableSubjectChange.CPSBC_IDColumn.ColumnName + " = " + idSubjChange;
                                    }
                                    else
                                    {
                                        throw new Exception("Не указан Балансодержатель");
                                    }
                                    break;
                                }
                        }
                        // The first row of the filtered view becomes vRowSubjChange, which save
                        // ends the edit of and a "No" on close rolls back.
                        vRowSubjChange = viewSubjChange[0];
                        // The form takes the card's width. The card goes on the first tab below
                        // the parties block and binds to the change view.
                        ucSubject = UCCard_Subject.CreateCard_Subject_Edit();
                        this.Width = ucSubject.Width;
                        top += 3;
                        ucSubject.Location = new Point(left, top);
                        tabPage1.Controls.Add(ucSubject);
                        ucSubject.dvSubject = viewSubjChange;
                        ucSubject.Init_AllDataBinding(true);
                        break;
                    }
                case PObjects.CommonClass.TYPEDOC.tdObj:
                    // The positions view is a separate view of the positions table, filtered to
                    // the rows of this document.
                    viewDocumentList = dm.CreateDataView(dm.tableDocumentList.TableName);
                    viewDocumentList.ListChanged += new ListChangedEventHandler(viewDocumentList_ListChanged);
                    // The handler is attached before the filter is set, because changing RowFilter
                    // raises ListChanged. That way the tab caption shows the count as soon as the
                    // view is filtered.
                    // По IE_GUID заявления: ключ нового заявления меняется при сохранении
                    viewDocumentList.RowFilter = "Parent(FK_OR_DOC_ORDOC_ID).IE_GUID = '" + dRowDocument.IE_GUID + "'";
                    // In Add mode, each asset passed in is copied into the positions of the new
                    // document through CopyFromAssetsObject.
                    if (listRowAssets != null && taDocument == TypeAction.Add)
                    {
                        foreach (DataSet1.CP_ASSETS_OBJECTRow rowAssets in listRowAssets)
                        {
                            dm.getDataSet1().CopyFromAssetsObject(rowAssets, dRowDocument);
                        }
                    }
                    // The grid receives the filtered view and the document row, and it fills the
                    // second tab.
                    ucDocList = new UCGrid_DocList(viewDocumentList, dRowDocument);
                    tabPage2.Controls.Add(ucDocList);
                    break;
                default:
                    throw new Exception("Не удалось определить вид заявления");
            }

            // Reading the code back from the row makes an edited document use its stored request
            // kind rather than the argument.
            codeReq = dRowDocument.CP_REQUEST_UPD_TYPERow.dev_code;
            // Each request code sets the window title, and some codes also relabel or lock the
            // third-party field. Codes not listed keep the designer texts.
            switch (codeReq)
            {
                case "InsObject":
                    this.Text = "Заявление о включении объектов учета в Реестр госсобственности";
                    lblCPSBJ_ID_THIRD.Text = "Передающая сторона";
                    break;
                case "DelObject":
                    this.Text = "Заявление об исключении объектов учета из Реестра госсобственности";
                    lblCPSBJ_ID_THIRD.Text = "Принимающая сторона";
                    break;
                case "GiveObject":
                    this.Text = "Заявление о передаче объектов учета другому балансодержателю";
                    lblCPSBJ_ID_THIRD.Text = "Принимающая сторона";
                    break;
                case "UpdObject":
                    this.Text = "Заявление о внесении изменений в Реестр по объекту госимущества";
                    tb_CPSBJ_ID_THIRD.ReadOnly = true;
                    break;
                case "UpdSubject":
                    this.Text = "";
                    tb_CPSBJ_ID_THIRD.ReadOnly = true;
                    break;
            }
            // For removal and transfer requests, the incoming-status label reads "Передать в"
            // instead of "Принять в".
            if (codeReq.Equals("DelObject") || codeReq.Equals("GiveObject"))
            {
                lblCPOBS_IN_ID.Text = "Передать в";
            }
            // Binding comes last, because it needs the final row and the final taDocument value.
            addBinding();
        }

        /// <summary>
        /// Keeps the tab caption in step with the filtered view. Three visible positions give
        /// "Позиции документа (3)".
        /// </summary>
        private void viewDocumentList_ListChanged(object sender, ListChangedEventArgs e)
        {
            tabPage2.Text = string.Format("Позиции документа ({0})", viewDocumentList.Count);
        }

        // Пустая дата - сбрасываем значение в источнике данных
        private void resetDateValue(MaskedTextBox mtb)
        {
            // The binding's data source is the DataRowView passed in addBindingMaskTextBox, and
            // its BindingMember is the column name.
            Binding binding = mtb.DataBindings["Text"];
            BindingMemberInfo memberInfo = binding.BindingMemberInfo;
            DataRowView rowView = (DataRowView)binding.DataSource;
            // The write is skipped when the column already holds DBNull, so an untouched row is
            // not marked Modified by the assignment.
            if (rowView.Row[memberInfo.BindingMember] != DBNull.Value)
            {
                rowView.Row[memberInfo.BindingMember] = DBNull.Value;
            }
            // Reads the column back into the box, so the mask shows empty, in step with the row.
            mtb.DataBindings[0].ReadValue();
        }

        /// <summary>
        /// Returns at once for read-only boxes. For any other text than the empty mask, a failed
        /// GlobalFunc.CheckDateMin cancels validation and keeps focus in the box. The empty mask
        /// clears the bound column instead.
        /// </summary>
        private void mtbDATE_ValidatingMin(object sender, CancelEventArgs e)
        {
            MaskedTextBox mtb = (MaskedTextBox)sender;
            if (mtb.ReadOnly)
                return;
            if (mtb.Text != "  .  .")
            {
                if (!GlobalFunc.CheckDateMin(mtb.Text))
                {
                    e.Cancel = true;
                }
            }
            else
            {
                resetDateValue(mtb);
            }
        }

        /// <summary>
        /// A failed GlobalFunc.CheckDateMinMax puts the box's Tag text on the error icon and in a
        /// warning, and cancels validation. A valid date clears the icon. An empty mask clears both
        /// the icon and the column.
        /// </summary>
        private void mtbDATE_ValidatingMinMax(object sender, CancelEventArgs e)
        {
            MaskedTextBox mtb = (MaskedTextBox)sender;
            if (mtb.ReadOnly)
                return;
            if (mtb.Text != "  .  .")
            {
                if (!GlobalFunc.CheckDateMinMax(mtb))
                {
                    errorProvider1.SetError(mtb, mtb.Tag.ToString());
                    ShowMessageDialog.ShowWarning(mtb.Tag.ToString());
                    e.Cancel = true;
                    return;
                }
                errorProvider1.SetError(mtb, null);
                return;
            }
            errorProvider1.SetError(mtb, null);
            resetDateValue(mtb);
        }

        /// <summary>
        /// Opens the calendar dialog just below the clicked button.
        /// </summary>
        private void btnPredDate_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            ShowCalendare(btn);
        }

        private void mnbSave_Click(object sender, EventArgs e)
        {
            save();
        }

        /// <summary>
        /// Each control is bound to one column of vRowDocument. Read-only and Enabled flags are set
        /// after binding, and FormDocument_Load adds more of them.
        /// </summary>
        private void addBinding()
        {
            addBindingTextBox(tb_ORDOC_PRED_NUMBER, dm.tableDocument.ORDOC_PRED_NUMBERColumn);
            tb_ORDOC_PRED_NUMBER.ReadOnly = true;
            addBindingMaskTextBox(mtbORDOC_PRED_DATE, dm.tableDocument.ORDOC_PRED_DATEColumn);
            mtbORDOC_PRED_DATE.ReadOnly = true;

            // The status list is limited to five decision codes. The combo is disabled, so the
            // status is only shown; UnloadDocument reads it back after sending.
            string filterDecision = string.Format("DEV_CODE in ('{0}', '{1}', '{2}', '{3}', '{4}')", "Project", "SentForApproval", "Accepted", "Paused", "NotAccepted");
            addBindongComboBox(cb_GRDIT_ID, dm.tableDecisionType.Select(filterDecision),
                dm.tableDecisionType.GRDIT_IDColumn.ColumnName, dm.tableDecisionType.GRDIT_NAMEColumn.ColumnName,
                vRowDocument, dm.tableDocument.GRDIT_IDColumn.ColumnName);
            cb_GRDIT_ID.Enabled = false;

            // The request kind is fixed at creation, so this combo lists the five known codes for
            // display only.
            addBindongComboBox(cb_CPRUT_ID, dm.tableRequestUpdType.Select("DEV_CODE in ('InsObject', 'DelObject', 'UpdObject', 'GiveObject', 'UpdSubject')"),
                dm.tableRequestUpdType.CPRUT_IDColumn.ColumnName, dm.tableRequestUpdType.CPRUT_NAMEColumn.ColumnName,
                vRowDocument, dm.tableDocument.CPRUT_IDColumn.ColumnName);
            cb_CPRUT_ID.Enabled = false;

            addBindingTextBox(tb_ORDOC_STATUS_NOTE, dm.tableDocument.ORDOC_STATUS_NOTEColumn);
            addBindingTextBox(tb_CPSBJ_FULL_NAME_PRED, dm.tableDocument.CPSBJ_FULL_NAME_PREColumn);
            tb_CPSBJ_FULL_NAME_PRED.ReadOnly = true;
            addBindingTextBox(tb_SUBJECT_INFO, dm.tableDocument.SUBJECT_INFOColumn);
            addBindingMaskTextBox(mtbMODIF_DATE, dm.tableDocument.MODIF_DATEColumn);
            addBindingMaskTextBox(mtbACCEPTED_DATE, dm.tableDocument.ACCEPTED_DATEColumn);
            addBindingMaskTextBox(mtbEXPORT_DATE, dm.tableDocument.EXPORT_DATEColumn);
            addBindingMaskTextBox(mtbIMPORT_DATE, dm.tableDocument.IMPORT_DATEColumn);
            addBindingTextBox(tb_IE_GUID, dm.tableDocument.IE_GUIDColumn);
            tb_IE_GUID.ReadOnly = true;

            // Only document types whose CPRUT_ID equals this document's request kind are offered.
            // The selection handlers are attached only when the form is editable.
            addBindongComboBox(cb_ORDTP_ID, dm.tableDocumentType.Select(dm.tableDocumentType.CPRUT_IDColumn.ColumnName + " = " + dRowDocument.CPRUT_ID),
                dm.tableDocumentType.ORDTP_IDColumn.ColumnName, dm.tableDocumentType.ORDTP_NAMEColumn.ColumnName,
                vRowDocument, dm.tableDocument.ORDTP_IDColumn.ColumnName);
            if (taDocument != TypeAction.Show)
            {
                cb_ORDTP_ID.SelectedIndexChanged += new EventHandler(cb_ORDTP_ID_SelectedIndexChanged);
                cb_ORDTP_ID.SelectedValueChanged += new EventHandler(cb_ORDTP_ID_SelectedValueChanged);
            }

            addBindingTextBox(tb_ORDOC_CODE, dm.tableDocument.ORDOC_CODEColumn);
            addBindingMaskTextBox(mtbORDOC_DATE, dm.tableDocument.ORDOC_DATEColumn);
            // The document date is checked against both bounds, like the other editable dates.
            mtbORDOC_DATE.Validating += new CancelEventHandler(mtbDATE_ValidatingMinMax);

            // Удаленный статус, уже выбранный в документе, остается в списке
            DataSet1.OR_DOCUMENTRow rowDocument = (DataSet1.OR_DOCUMENTRow)vRowDocument.Row;
            // A status that has been logically deleted but is still set on the document is added
            // back into the list. For a deleted status 7 this builds " or CPOBS_ID = 7".
            string filterStatusOut = "";
            if (rowDocument.CP_STATUSRowByFK_CPOBS_ID != null && rowDocument.CP_STATUSRowByFK_CPOBS_ID.LOGICAL_DELETE == 1)
            {
                filterStatusOut = string.Concat(filterStatusOut, " or ", dm.tableStatus.CPOBS_IDColumn.ColumnName, " = ", rowDocument.CP_STATUSRowByFK_CPOBS_ID.CPOBS_ID);
            }
            // The outgoing-status list holds the rows left by SelectIsNotLogicalDelete with that
            // extra clause, and the name column is passed as its last argument.
            addBindongComboBox(cb_CPOBS_ID, dm.tableStatus.SelectIsNotLogicalDelete(filterStatusOut, dm.tableStatus.CPOBS_NAMEColumn.ColumnName),
                dm.tableStatus.CPOBS_IDColumn.ColumnName, dm.tableStatus.CPOBS_NAMEColumn.ColumnName,
                vRowDocument, dm.tableDocument.CPOBS_IDColumn.ColumnName);

            string filterStatusIn = "";
            if (rowDocument.CP_STATUSRowByFK_CPOBS_IN_ID != null && rowDocument.CP_STATUSRowByFK_CPOBS_IN_ID.LOGICAL_DELETE == 1)
            {
                filterStatusIn = string.Concat(filterStatusIn, " or ", dm.tableStatus.CPOBS_IDColumn.ColumnName, " = ", rowDocument.CP_STATUSRowByFK_CPOBS_IN_ID.CPOBS_ID);
            }
            // The incoming status is built the same way as the outgoing status, from its own extra
            // clause.
            addBindongComboBox(cb_CPOBS_IN_ID, dm.tableStatus.SelectIsNotLogicalDelete(filterStatusIn, dm.tableStatus.CPOBS_NAMEColumn.ColumnName),
                dm.tableStatus.CPOBS_IDColumn.ColumnName, dm.tableStatus.CPOBS_NAMEColumn.ColumnName,
                vRowDocument, dm.tableDocument.CPOBS_IN_IDColumn.ColumnName);

            addBindingTextBox(tb_ORDOC_COST_OST, dm.tableDocument.ORDOC_COST_OSTColumn);
            // These boxes show the parties' full-name columns. The subject IDs themselves are set
            // only by btnSENDER_Click and btnRECEIVER_Click.
            addBindingTextBox(tb_CPSBJ_ID_ORG, dm.tableDocument.CPSBJ_FULL_NAME_ORGColumn);
            addBindingTextBox(tb_CPSBJ_ID_THIRD, dm.tableDocument.CPSBJ_FULL_NAME_THIRDColumn);
            addBindingTextBox(tb_ORDOC_COST_FULL, dm.tableDocument.ORDOC_COST_FULLColumn);
            addBindingTextBox(tb_ORDOC_ACT_CODE, dm.tableDocument.ORDOC_ACT_CODEColumn);
            addBindingMaskTextBox(mtxbORDOC_DATE_FINISH, dm.tableDocument.ORDOC_DATE_FINISHColumn);
            addBindingMaskTextBox(mtbORDOC_DATE_START, dm.tableDocument.ORDOC_DATE_STARTColumn);
            addBindingMaskTextBox(mtbORDOC_ACT_DATE, dm.tableDocument.ORDOC_ACT_DATEColumn);

            // Прикрепленные файлы: заявление, документ основание, акт
            llbDOC.Tag = "doc";
            DataSet1.OR_DOCUMENT_DOCRow rowFileDoc = dRowDocument.GetOR_DOCUMENT_DOCRow("doc");
            string fileNameDoc = rowFileDoc == null ? "" : rowFileDoc.IsORDCD_FILE_NAMENull() ? "" : rowFileDoc.ORDCD_FILE_NAME.ToString();
            ScanCopy.Instance.InitLinkLabel(llbDOC, fileNameDoc, true);
            llbDOC.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkFile_LinkClicked);

            llbOSN.Tag = "osn";
            DataSet1.OR_DOCUMENT_DOCRow rowFileOsn = dRowDocument.GetOR_DOCUMENT_DOCRow("osn");
            string fileNameOsn = rowFileOsn == null ? "" : rowFileOsn.IsORDCD_FILE_NAMENull() ? "" : rowFileOsn.ORDCD_FILE_NAME.ToString();
            ScanCopy.Instance.InitLinkLabel(llbOSN, fileNameOsn, true);
            llbOSN.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkFile_LinkClicked);

            llbAKT.Tag = "akt";
            DataSet1.OR_DOCUMENT_DOCRow rowFileAkt = dRowDocument.GetOR_DOCUMENT_DOCRow("akt");
            string fileNameAkt = rowFileAkt == null ? "" : rowFileAkt.IsORDCD_FILE_NAMENull() ? "" : rowFileAkt.ORDCD_FILE_NAME.ToString();
            ScanCopy.Instance.InitLinkLabel(llbAKT, fileNameAkt, true);
            llbAKT.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkFile_LinkClicked);
        }

        private void bindingORDOC_DATE_Format(object sender, ConvertEventArgs e)
        {
            Console.WriteLine("bindingORDOC_DATE_Format");
        }

        /// <summary>
        /// Turns the empty mask text into DBNull, so the column receives null rather than text that
        /// cannot be parsed as a date.
        /// </summary>
        private void bindingORDOC_DATE_Parse(object sender, ConvertEventArgs e)
        {
            if (e.Value.Equals("  .  ."))
            {
                e.Value = DBNull.Value;
            }
            Console.WriteLine("bindingORDOC_DATE_Parse");
        }

        private void cb_ORDTP_ID_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// SelectedItem is a typed row because the combo's data source is the row array from
        /// Select. A type that has a preset status fills and locks that status combo, and a type
        /// without one unlocks it.
        /// </summary>
        private void cb_ORDTP_ID_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataSet1.OR_DOCUMENT_TYPERow rowType = (DataSet1.OR_DOCUMENT_TYPERow)cb_ORDTP_ID.SelectedItem;
            if (rowType == null)
                return;

            if (!rowType.IsCPOBS_IN_IDNull())
            {
                cb_CPOBS_IN_ID.Enabled = false;
                DataSet1.CP_STATUSRow statusIn = rowType.CP_STATUSRowByFK_OR_DOCU_TY_CPOBS_IN_ID;
                // The selection is written only when the shown item is not already that status
                // row, which avoids a needless write through the binding.
                if (cb_CPOBS_IN_ID.SelectedItem != (object)statusIn)
                {
                    cb_CPOBS_IN_ID.SelectedValue = statusIn.CPOBS_ID;
                }
            }
            else
            {
                cb_CPOBS_IN_ID.Enabled = true;
            }

            if (!rowType.IsCPOBS_IDNull())
            {
                DataSet1.CP_STATUSRow statusOut = rowType.CP_STATUSRowByFK_OR_DOCU_TY_CPOBS_ID;
                // The outgoing status is always overwritten from the type and then locked.
                cb_CPOBS_ID.SelectedValue = statusOut.CPOBS_ID;
                cb_CPOBS_ID.Enabled = false;
            }
            else
            {
                cb_CPOBS_ID.Enabled = true;
            }
        }

        /// <summary>
        /// Clears the designer's placeholder text and any earlier binding, so repeated calls do not
        /// stack bindings. With OnPropertyChanged, each edit reaches the row at once.
        /// </summary>
        private void addBindingTextBox(TextBox tb, string member)
        {
            tb.Text = "";
            tb.DataBindings.Clear();
            Binding binding = new Binding("Text", vRowDocument, member, false, DataSourceUpdateMode.OnPropertyChanged);
            tb.DataBindings.Add(binding);
        }

        private void b_Format(object sender, ConvertEventArgs e)
        {
            Console.WriteLine("b_Format: " + e.Value);
        }

        private void b_Parse(object sender, ConvertEventArgs e)
        {
            Console.WriteLine("b_Parse");
        }

        /// <summary>
        /// Lets callers pass the typed table's column instead of its name.
        /// </summary>
        private void addBindingTextBox(TextBox tb, DataColumn memberColumn)
        {
            addBindingTextBox(tb, memberColumn.ColumnName);
        }

        private void addBindingDateTime(DateTimePicker dtp, DataColumn member)
        {
        }

        /// <summary>
        /// OnValidation means the row changes only after the Validating handlers have let the value
        /// through.
        /// </summary>
        private void addBindingMaskTextBox(MaskedTextBox mtb, string member)
        {
            mtb.Text = "";
            mtb.DataBindings.Clear();
            Binding binding = new Binding("Text", vRowDocument, member, false, DataSourceUpdateMode.OnValidation);
            // Пустая дата - DBNull; поле только для чтения значение не меняет (под Mono проверка
            // полей пишет в строку и их текст, у дат - без секунд)
            binding.Parse += new ConvertEventHandler(bindingORDOC_DATE_Parse);
            // Runs after the DBNull conversion, so for a read-only box it replaces even that
            // result with the row's current value.
            binding.Parse += (sender, e) => { if (mtb.ReadOnly) e.Value = vRowDocument[member]; };
            mtb.DataBindings.Add(binding);
        }

        private void addBindingMaskTextBox(MaskedTextBox mtb, DataColumn memberColumn)
        {
            addBindingMaskTextBox(mtb, memberColumn.ColumnName);
        }

        /// <summary>
        /// DropDownList allows only listed values. The display and value members are set before the
        /// data source, and SelectedValue is then bound so that picking an item writes its key to
        /// the row at once.
        /// </summary>
        private void addBindongComboBox(ComboBox control, object source, string valueMember, string displayMember, object bindingSource, string dataMember)
        {
            control.DropDownStyle = ComboBoxStyle.DropDownList;
            control.DataBindings.Clear();
            control.ValueMember = valueMember;
            control.DisplayMember = displayMember;
            control.DataSource = source;
            Binding binding = new Binding("SelectedValue", bindingSource, dataMember, false, DataSourceUpdateMode.OnPropertyChanged);
            control.DataBindings.Add(binding);
        }

        /// <summary>
        /// "Yes" saves and keeps the form open if saving fails. "No" rolls back every pending
        /// change. "Cancel" keeps the form open. Any exception is logged and the close goes on.
        /// </summary>
        private void FormDocument_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                bool isModified = false;
                if (viewDocumentList != null)
                {
                    // The whole positions table is scanned, not just this document's view. Rows in
                    // the Deleted state are not counted here.
                    foreach (DataRow row in viewDocumentList.Table.Rows)
                    {
                        if (row.RowState != DataRowState.Deleted && IsChanged(row))
                        {
                            isModified = true;
                            break;
                        }
                    }
                }
                // The document counts as modified if it is new, still being edited, has changed
                // values, or if any attached-file row has pending changes.
                isModified = isModified || vRowDocument.IsNew || vRowDocument.IsEdit
                    || IsChanged(vRowDocument.Row)
                    || dm.tableDocumentDoc.GetChanges() != null;

                if (isModified)
                {
                    DialogResult result = MessageBox.Show("Данные не сохранены.\r\nСохранить?", "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                    switch (result)
                    {
                        case DialogResult.Yes:
                            if (!save())
                            {
                                e.Cancel = true;
                            }
                            break;
                        case DialogResult.No:
                            // Editing is cancelled before RejectChanges, so current values fall
                            // back to the original ones. The whole positions table and the whole
                            // file table are rejected, not only the rows of this document.
                            vRowDocument.CancelEdit();
                            vRowDocument.Row.RejectChanges();
                            if (vRowSubjChange != null)
                            {
                                vRowSubjChange.CancelEdit();
                                vRowSubjChange.Row.RejectChanges();
                            }
                            if (viewDocumentList != null)
                            {
                                viewDocumentList.Table.RejectChanges();
                            }
                            dm.tableDocumentDoc.RejectChanges();
                            break;
                        case DialogResult.Cancel:
                            e.Cancel = true;
                            break;
                    }
                }
                else
                {
                    // Под Mono форма перед закрытием проверяет поля, и привязки пишут в строку ее же
                    // значения: такая строка остается без изменений
                    if (vRowDocument.Row.RowState == DataRowState.Modified)
                        vRowDocument.Row.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                // The exception is only logged, so the form closes unless e.Cancel was already
                // set.
                Logging.Logger.LogException("ошибка при закрытиии ", ex);
            }
        }

        /// <summary>
        /// Строка добавлена, удалена или у нее другие значения. Привязки полей (под Mono) пишут
        /// в строку и прежние значения - такая строка изменений не имеет.
        /// </summary>
        private static bool IsChanged(DataRow row)
        {
            // Added, Deleted and Detached rows count as changed, and Unchanged rows do not. Only
            // Modified rows go on to the per-column comparison.
            if (row.RowState != DataRowState.Modified)
                return row.RowState != DataRowState.Unchanged;
            // Values are compared through Equals on the boxed values. A column rewritten from 5 to
            // 5, or from DBNull to DBNull, compares equal, so the row counts as unchanged.
            foreach (DataColumn column in row.Table.Columns)
            {
                if (!row[column, DataRowVersion.Original].Equals(row[column, DataRowVersion.Current]))
                    return true;
            }
            return false;
        }

        private bool CheckDocument()
        {
            // Clearing first removes marks left by an earlier call. Every check below runs, so all
            // faulty fields are marked at once instead of only the first.
            errorProvider1.Clear();
            bool isValid = true;

            if (dRowDocument.IsORDTP_IDNull())
            {
                errorProvider1.SetError(cb_ORDTP_ID, "Поле не заполнено");
                isValid = false;
            }

            DataSet1.CP_REQUEST_UPD_TYPERow requestType = dRowDocument.CP_REQUEST_UPD_TYPERow;
            if (requestType != null)
            {
                // Inclusion, update and transfer requests need an incoming status.
                if (requestType.dev_code.Equals("InsObject") || requestType.dev_code.Equals("UpdObject") || requestType.dev_code.Equals("GiveObject"))
                {
                    if (dRowDocument.IsCPOBS_IN_IDNull())
                    {
                        errorProvider1.SetError(cb_CPOBS_IN_ID, "Поле не заполнено");
                        isValid = false;
                    }
                }
                // A transfer needs a receiving party, and the icon goes on the pick button because
                // the text box is bound to the name.
                if (requestType.dev_code.Equals("GiveObject") && dRowDocument.IsCPSBJ_ID_THIRDNull())
                {
                    errorProvider1.SetError(btnRECEIVER, "Поле не заполнено");
                    isValid = false;
                }
            }

            // An empty string counts as a missing number, the same as DBNull.
            bool isCodeEmpty = dRowDocument.IsORDOC_CODENull() || string.IsNullOrEmpty(dRowDocument.ORDOC_CODE);
            bool isDateEmpty = dRowDocument.IsORDOC_DATENull();
            if (isCodeEmpty || isDateEmpty)
            {
                if (isCodeEmpty)
                {
                    errorProvider1.SetError(tb_ORDOC_CODE, "Поле не заполнено");
                }
                if (isDateEmpty)
                {
                    errorProvider1.SetError(mtbORDOC_DATE, "Поле не заполнено");
                }
                isValid = false;
            }
            else if (requestType.dev_code.Equals("UpdObject") || requestType.dev_code.Equals("GiveObject") || requestType.dev_code.Equals("DelObject"))
            {
                // Дата документа не может быть раньше дат утвержденных документов по тем же объектам
                DateTime dateDocument = dRowDocument.ORDOC_DATE;
                // Holds the date of a conflicting accepted document for the message, and is read
                // only when a conflict was found.
                DateTime dateLater = DateTime.Now;
                bool isDateValid = true;
                // For each asset in this document, every other position of that asset is examined.
                // A different, accepted document with a later date invalidates this one. CompareTo
                // returns 0 for equal dates, so equal dates pass.
                foreach (DataSet1.OR_DOCUMENT_LISTRow rowList in dRowDocument.GetOR_DOCUMENT_LISTRows())
                {
                    foreach (DataSet1.OR_DOCUMENT_LISTRow rowOtherList in rowList.CP_ASSETS_OBJECTRow.GetOR_DOCUMENT_LISTRows())
                    {
                        DataSet1.OR_DOCUMENTRow rowOtherDocument = rowOtherList.OR_DOCUMENTRow;
                        if (rowOtherDocument.GR_DECISION_TYPERow != null && rowOtherDocument.GR_DECISION_TYPERow.dev_code.Equals("Accepted")
                            && !dRowDocument.Equals(rowOtherDocument)
                            && dateDocument.CompareTo(rowOtherDocument.ORDOC_DATE) < 0)
                        {
                            isDateValid = false;
                            dateLater = rowOtherDocument.ORDOC_DATE;
                        }
                    }
                }
                if (!isDateValid)
                {
                    errorProvider1.SetError(mtbORDOC_DATE, string.Format("Дата документа ({0}) не может быть раньше, чем максимальная дата по документам движения по объектам ({1}). Проверьте дату документа!", dateDocument, dateLater));
                    isValid = false;
                }
            }

            // Карточка субъекта заявления об изменении субъекта - по ее правилам
            if (ucSubject != null && !ucSubject.CheckControl())
            {
                isValid = false;
            }

            // The approving body is required for every request kind.
            if (dRowDocument.CP_SUBJECTRowByFK_CPSBJ_ID_ORG == null)
            {
                errorProvider1.SetError(btnSENDER, "Поле не заполнено");
                isValid = false;
            }

            // The basis file is required only when the document includes immovable assets. Every
            // file that is attached, of any kind, must pass ScanCopy.CheckSize.
            ScanCopy scanCopy = ScanCopy.Instance;
            DataSet1.OR_DOCUMENT_DOCRow rowFileOsn = dRowDocument.GetOR_DOCUMENT_DOCRow("osn");
            if (rowFileOsn == null)
            {
                if (dRowDocument.isIncluded_NotMovableAssets)
                {
                    errorProvider1.SetError(llbOSN, "Укажите Документ основание");
                    isValid = false;
                }
            }
            else if (!scanCopy.CheckSize(rowFileOsn))
            {
                errorProvider1.SetError(llbOSN, "Прикрепленный файл превышает 10 мб");
                isValid = false;
            }

            // The application and act files are optional, but when present they get the same size
            // check.
            DataSet1.OR_DOCUMENT_DOCRow rowFileDoc = dRowDocument.GetOR_DOCUMENT_DOCRow("doc");
            if (rowFileDoc != null && !scanCopy.CheckSize(rowFileDoc))
            {
                errorProvider1.SetError(llbDOC, "Прикрепленный файл превышает 10 мб");
                isValid = false;
            }

            DataSet1.OR_DOCUMENT_DOCRow rowFileAkt = dRowDocument.GetOR_DOCUMENT_DOCRow("akt");
            if (rowFileAkt != null && !scanCopy.CheckSize(rowFileAkt))
            {
                errorProvider1.SetError(llbAKT, "Прикрепленный файл превышает 10 мб");
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Returns true only after dm.SaveDocument succeeds and the row is accepted. Any exception
        /// is shown in a message box and gives false. The debug log entry is written on every path.
        /// </summary>
        private bool save()
        {
            try
            {
                Logging.Logger.LogDegug("Save -->");
                try
                {
                    // Перевод фокуса завершает валидацию текущего поля
                    this.ActiveControl = groupBox1;
                    // If the Validating handler of the focused box cancels, focus cannot leave it
                    // and ActiveControl stays put. Saving then stops, leaving the invalid value in
                    // place.
                    if (!this.ActiveControl.Equals(groupBox1))
                    {
                        return false;
                    }
                    // EndEdit commits the pending edits in the row views, so CheckDocument and the
                    // save see the values just typed.
                    vRowDocument.EndEdit();
                    if (vRowSubjChange != null)
                    {
                        vRowSubjChange.EndEdit();
                    }
                    if (!CheckDocument())
                    {
                        MessageBox.Show("Поля заполнены не корректно", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                    DataSet1.OR_DOCUMENTRow rowDocument = (DataSet1.OR_DOCUMENTRow)vRowDocument.Row;
                    // A row that is still Detached is added to its table, so the save has a table
                    // row to work with.
                    if (rowDocument.RowState == DataRowState.Detached)
                    {
                        rowDocument.Table.Rows.Add(rowDocument);
                    }
                    dm.SaveDocument(rowDocument);
                    // These fields are re-read because saving may change them in the row. Under Mono a text box
                    // bound OnPropertyChanged writes the re-read value back, so the saved row is marked unchanged again.
                    mtbMODIF_DATE.DataBindings[0].ReadValue();
                    tb_ORDOC_COST_FULL.DataBindings[0].ReadValue();
                    tb_ORDOC_COST_OST.DataBindings[0].ReadValue();
                    // AcceptChanges after the re-reads clears the Modified state, so FormClosing
                    // finds nothing to save.
                    rowDocument.AcceptChanges();
                    return true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Ошибка при сохранении", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }
            finally
            {
                Logging.Logger.LogDegug("Save -->");
            }
        }

        /// <summary>
        /// Maps the button's Location to screen coordinates through the top-level control and moves
        /// the point down by the button's height. The calendar's result is not read.
        /// </summary>
        private static void ShowCalendare(Button btn)
        {
            Control topControl = btn.TopLevelControl;
            Point pointScreen = topControl.PointToScreen(btn.Location);
            Point location = new Point(pointScreen.X, pointScreen.Y + btn.Height);
            new FormCalendar { Location = location }.ShowDialog();
        }

        private void btnUnloadDocument_Click(object sender, EventArgs e)
        {
            UnloadDocument();
        }

        private void UnloadDocument()
        {
            // EndEdit runs before the RowState test, so edits still in progress also count as
            // unsaved.
            dRowDocument.EndEdit();
            if (dRowDocument.RowState != DataRowState.Unchanged || dm.tableDocumentDoc.GetChanges() != null)
            {
                ShowMessageDialog.ShowInformation("Необходимо сохранить документ");
                return;
            }
            // A request with no positions is never sent.
            if (dRowDocument.GetOR_DOCUMENT_LISTRows().Length == 0)
            {
                ShowMessageDialog.ShowWarning("Заявление не отправлено, отсутствуют объекты");
                return;
            }

            // Collects the clause that completes the final warning when sending is refused.
            string reason = "";
            bool isValid = CheckDocument();
            if (isValid)
            {
                string codeReq = dRowDocument.CP_REQUEST_UPD_TYPERow.dev_code;
                if (codeReq.Equals("InsObject") || codeReq.Equals("UpdObject") || codeReq.Equals("GiveObject"))
                {
                    // The &= keeps a failure from CheckDocument, even if the positions pass.
                    isValid &= CheckDocumentList(ref reason);
                    if (isValid && codeReq.Equals("InsObject"))
                    {
                        // Duplicates inside the document are checked first. Only if there are none
                        // is the document checked against the existing assets table, and each
                        // failure gives its own reason.
                        bool isUnique = dRowDocument.CheckDublicate();
                        if (isUnique)
                        {
                            isUnique = dRowDocument.checkCopyObject(dm.tableAssetsObject);
                            if (!isUnique)
                            {
                                reason = "т.к. в документе есть дубликаты объектов (по Инвентарному номеру, Кадастровому номеру и Наименованию объекта).";
                                isValid = false;
                            }
                        }
                        else
                        {
                            reason = "т.к. в позициях документа есть дубликаты (по Инвентарному номеру, Кадастровому номеру и Наименованию объекта).";
                            isValid = false;
                        }
                    }
                }
            }
            else
            {
                reason = "т.к. в заявлении не все реквизиты заполнены корректно.";
            }

            if (!isValid)
            {
                ShowMessageDialog.ShowWarning("Заявление не может быть отправлено на согласование, " + reason);
                return;
            }

            // The unloader's DoWork runs on the worker thread. The worker starts before the
            // progress dialog is shown modally, and both are disposed when the dialog closes.
            PObjects.blLoadUnload.UnloadDocumentBackground unload = new PObjects.blLoadUnload.UnloadDocumentBackground(dRowDocument);
            using (BackgroundWorker worker = new BackgroundWorker())
            {
                using (FormProgress formProgress = new FormProgress(worker, "Передача данных в CYVEZA", "visible"))
                {
                    formProgress.SetStyle(ProgressBarStyle.Blocks, ProgressBarStyle.Marquee);
                    worker.WorkerReportsProgress = true;
                    worker.WorkerSupportsCancellation = true;
                    worker.DoWork += new DoWorkEventHandler(unload.DoWork);
                    formProgress.StartPosition = FormStartPosition.CenterParent;
                    worker.RunWorkerAsync();
                    // After a successful send, the bound status and export date are read back from
                    // the row, and the form and grid are locked.
                    if (formProgress.ShowDialog() == DialogResult.OK)
                    {
                        cb_GRDIT_ID.DataBindings[0].ReadValue();
                        mtbEXPORT_DATE.DataBindings[0].ReadValue();
                        GlobalFunc.CloseControl(this);
                        GlobalFunc.CloseControl(ucDocList);
                    }
                }
            }
            // This message is shown after the progress dialog closes, whatever its result.
            ShowMessageDialog.ShowInformation("Выгрузка завершена");
        }

        /// <summary>
        /// Every position is checked, not just the first failing one, and each failing row gets its
        /// own RowError. msg is set only when at least one row fails.
        /// </summary>
        private bool CheckDocumentList(ref string msg)
        {
            bool isValid = true;
            foreach (DataSet1.OR_DOCUMENT_LISTRow rowList in dRowDocument.GetOR_DOCUMENT_LISTRows())
            {
                if (!rowList.Check_FillData())
                {
                    rowList.RowError = "Не все реквизиты заполнены корректно";
                    isValid = false;
                    msg = "т.к. в позициях документа не заполнены обязательные реквизиты.";
                }
            }
            return isValid;
        }

        private void cb_GRDIT_ID_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Uses the same rule as the Edit branch of the constructor: any decision other than
        /// Project or Paused locks the form and the grid and disables Excel import.
        /// </summary>
        private void CloseControl()
        {
            if (dRowDocument.GR_DECISION_TYPERow != null && !dRowDocument.GR_DECISION_TYPERow.dev_code.Equals("Project") && !dRowDocument.GR_DECISION_TYPERow.dev_code.Equals("Paused"))
            {
                GlobalFunc.CloseControl(this);
                if (ucDocList != null)
                {
                    ucDocList.CloseModif();
                }
                mnbLoadFromExcel.Enabled = false;
            }
        }

        /// <summary>
        /// These fields are always read-only. The third party is editable except for subject and
        /// object updates. Excel import is offered only for inclusion requests. CloseControl runs
        /// last, so a locked status overrides the Excel setting.
        /// </summary>
        private void FormDocument_Load(object sender, EventArgs e)
        {
            tb_ORDOC_STATUS_NOTE.ReadOnly = true;
            tb_CPSBJ_FULL_NAME_PRED.ReadOnly = true;

            DataSet1.CP_REQUEST_UPD_TYPERow requestType = dRowDocument.CP_REQUEST_UPD_TYPERow;
            bool hasThirdParty = !requestType.dev_code.Equals("UpdSubject") && !requestType.dev_code.Equals("UpdObject");
            tb_CPSBJ_ID_THIRD.Enabled = hasThirdParty;
            btnRECEIVER.Enabled = hasThirdParty;
            if (hasThirdParty)
            {
                if (requestType.dev_code.Equals("InsObject"))
                {
                    lblCPSBJ_ID_THIRD.Text = "Передающая сторона";
                }
                if (requestType.dev_code.Equals("DelObject") || requestType.dev_code.Equals("GiveObject"))
                {
                    lblCPSBJ_ID_THIRD.Text = "Принимающая сторона";
                }
            }
            mtbMODIF_DATE.ReadOnly = true;
            mtbACCEPTED_DATE.ReadOnly = true;
            mtbEXPORT_DATE.ReadOnly = true;
            mtbIMPORT_DATE.ReadOnly = true;
            tb_ORDOC_COST_FULL.ReadOnly = true;
            tb_ORDOC_COST_OST.ReadOnly = true;
            mnbLoadFromExcel.Enabled = requestType.dev_code.Equals("InsObject");
            CloseControl();
        }

        private void btnSENDER_Click(object sender, EventArgs e)
        {
            // The picker is limited to subjects whose office type is "Organ_state".
            DataSet1.CP_OFFICE_TYPERow officeType = dm.tableOfficeType.FindByDevCode("Organ_state");
            FormSelectSubject formSelect = new FormSelectSubject(dm.tableOfficeType.CPOFT_IDColumn.ColumnName + " = " + officeType.CPOFT_ID);
            if (formSelect.ShowDialog() == DialogResult.OK)
            {
                List<int> listId = formSelect.getListID();
                // Only the first chosen ID is used. EndEdit commits it, and ReadValue refreshes
                // the bound name box from the row.
                dRowDocument.CPSBJ_ID_ORG = listId[0];
                dRowDocument.EndEdit();
                tb_CPSBJ_ID_ORG.DataBindings[0].ReadValue();
            }
        }

        private void LinkFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link's Visited flag is reset so it does not keep the visited colour. Each link's
            // LinkData names the action, and a link without it does nothing.
            LinkLabel llb = (LinkLabel)sender;
            llb.Links[llb.Links.IndexOf(e.Link)].Visited = false;
            string action = e.Link.LinkData as string;
            if (action == null)
                return;

            // A file row is created on the first click, with a new GUID, this document and the
            // document type whose dev_code equals the label's Tag.
            DataSet1.OR_DOCUMENT_DOCRow rowFile = dRowDocument.GetOR_DOCUMENT_DOCRow(llb.Tag.ToString());
            if (rowFile == null)
            {
                DataSet1.OR_DOCUMENT_TYPERow[] rowsType = (DataSet1.OR_DOCUMENT_TYPERow[])dm.tableDocumentType.Select("dev_code = '" + llb.Tag.ToString() + "'");
                rowFile = dm.tableDocumentDoc.NewOR_DOCUMENT_DOCRow();
                rowFile.IE_GUID = Guid.NewGuid();
                rowFile.OR_DOCUMENTRow = dRowDocument;
                rowFile.OR_DOCUMENT_TYPERow = rowsType[0];
                dm.tableDocumentDoc.AddOR_DOCUMENT_DOCRow(rowFile);
            }
            try
            {
                // ScanCopy carries out the action on the file row. Only an ExceptionScanCopy
                // becomes a warning; other exceptions propagate.
                ScanCopy.Instance.LinkLabelClick_Handle(llb, action, dm.tableDocumentDoc.ORDCD_FILE_NAMEColumn.ColumnName, rowFile, false);
            }
            catch (ExceptionScanCopy ex)
            {
                ShowMessageDialog.ShowWarning(ex.Message);
            }
        }

        private void btnRECEIVER_Click(object sender, EventArgs e)
        {
            // The receiver picker has no filter, and only the first chosen ID is used.
            FormSelectSubject formSelect = new FormSelectSubject(null);
            if (formSelect.ShowDialog() == DialogResult.OK)
            {
                List<int> listId = formSelect.getListID();
                dRowDocument.CPSBJ_ID_THIRD = listId[0];
                dRowDocument.EndEdit();
                tb_CPSBJ_ID_THIRD.DataBindings[0].ReadValue();
            }
        }

        /// <summary>
        /// Each spreadsheet row becomes a new position of this document, and its non-null cells are
        /// copied into columns with the same name. A cell covered by a relation named
        /// "table__column" is looked up through the parent row's IE_GUID instead. For example,
        /// "data__X" with value 5 leads to parent row 5, its GUID, and the local key of the row
        /// with that GUID.
        /// </summary>
        private void AddDocListFromExcel(DataTable tableData)
        {
            DataSet1.OR_MESUREMENT_UNITDataTable tableUnit = dm.tableMesurementUnit;
            DataSet1.OR_MESUREMENT_UNITRow unitSquare = tableUnit.FindByDevCode("SquareMeter");
            DataSet1.OR_MESUREMENT_UNITRow unitRuble = tableUnit.FindByDevCode("Ruble");

            foreach (DataRow rowData in tableData.Rows)
            {
                DataSet1.OR_DOCUMENT_LISTRow rowList = dm.tableDocumentList.NewOR_DOCUMENT_LISTRow();
                rowList.IE_GUID = Guid.NewGuid();
                rowList.OR_DOCUMENTRow = dRowDocument;
                foreach (DataColumn column in tableData.Columns)
                {
                    if (rowData[column] == DBNull.Value)
                        continue;

                    // The target column is found by the source column's name.
                    DataColumn columnList = rowList.Table.Columns[column.ColumnName];
                    DataRelation relation = tableData.ParentRelations[tableData.TableName + "__" + column.ColumnName];
                    if (relation != null)
                    {
                        // Значение справочника сопоставляется по IE_GUID
                        int idParent = Convert.ToInt32(rowData[column]);
                        // The cell is taken as the parent's primary key. The parent's IE_GUID is
                        // normalized by Guid.Parse, and text that does not parse is kept as it is,
                        // with the error written to the console.
                        DataRow rowParent = relation.ParentTable.Rows.Find(idParent);
                        string guidParent = rowParent["IE_GUID"].ToString();
                        try
                        {
                            guidParent = Guid.Parse(rowParent["IE_GUID"].ToString()).ToString();
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                        }
                        DataTable tableDictionary = dm.getDataSet1().Tables[relation.ParentTable.TableName];
                        if (tableDictionary != null)
                        {
                            DataColumn columnKey = tableDictionary.PrimaryKey[0];
                            // Single quotes are doubled to keep the filter literal intact. If no
                            // local row has that GUID, the column stays unset.
                            DataRow[] rowsFound = tableDictionary.Select("IE_GUID = '" + guidParent.Replace("'", "''") + "'");
                            if (rowsFound.Length > 0)
                            {
                                rowList[columnList.ColumnName] = rowsFound[0][columnKey];
                            }
                        }
                        else
                        {
                            // When the program's dataset has no table with that name, the GUID
                            // text itself is stored.
                            rowList[columnList.ColumnName] = guidParent;
                        }
                    }
                    else
                    {
                        rowList[columnList.ColumnName] = rowData[column];
                    }
                }

                // Each filled cost or cadastre amount gets the ruble unit, and each filled area
                // gets the square-metre unit.
                if (!rowList.IsCPCST_AMOUNT_1Null())
                {
                    rowList.ORMSU_ID_AMOUNT_1 = unitRuble.ORMSU_ID;
                }
                if (!rowList.IsCPCST_AMOUNT_2Null())
                {
                    rowList.ORMSU_ID_AMOUNT_2 = unitRuble.ORMSU_ID;
                }
                if (!rowList.IsCPASO_CADASTRE_AMOUNTNull())
                {
                    rowList.ORMSU_AM_CADASTRE_ID = unitRuble.ORMSU_ID;
                }
                if (!rowList.IsCPASO_SQUARENull())
                {
                    rowList.ORMSU_ID_SQUARE = unitSquare.ORMSU_ID;
                }
                if (!rowList.IsCPASO_SQUARE_HNull())
                {
                    rowList.ORMSU_ID_SQUARE_H = unitSquare.ORMSU_ID;
                }
                if (!rowList.IsCPASO_SQUARE_BUILDINGNull())
                {
                    rowList.ORMSU_ID_SQUARE_BUILDING = unitSquare.ORMSU_ID;
                }
                // The row is added only after all of its columns are set, so a failure partway
                // through a row leaves that row out.
                dm.tableDocumentList.Rows.Add(rowList);
            }
        }

        private void mnbLoadFromExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Load must succeed before getData is read, and the rows are taken from the table
                // named "data".
                OpenFileDialog dialog = new OpenFileDialog();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    PObjects.Actions.LoadFromEXCEL loader = new PObjects.Actions.LoadFromEXCEL();
                    if (loader.Load(dialog.FileName))
                    {
                        DataSet data = loader.getData();
                        // The row count before the import marks where the newly added rows begin,
                        // for the rollback below.
                        int countBefore = dm.tableDocumentList.Rows.Count;
                        try
                        {
                            AddDocListFromExcel(data.Tables["data"]);
                        }
                        catch (Exception ex)
                        {
                            // Only the rows added from this file, which stand after the rows
                            // there before, are removed; other pending changes in the positions
                            // table are kept.
                            while (dm.tableDocumentList.Rows.Count > countBefore)
                                dm.tableDocumentList.Rows[countBefore].RejectChanges();
                            throw new Exception("Ошибка при добавлении данных из Excel в DataSet", ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The outer message is joined with every inner message, one per line, so the root
                // cause is shown along with the wrapper text.
                string message = ex.Message;
                Exception inner = ex;
                while (inner.InnerException != null)
                {
                    inner = inner.InnerException;
                    message = message + "\r\n" + inner.Message;
                }
                MessageBox.Show(message, "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Logging.Logger.LogException("ошибка загрузки данных из EXCEL", ex);
            }
        }

        private void mnbPrintDocument_Click(object sender, EventArgs e)
        {
            try
            {
                // The printer is disposed by the using block. A false result from Prinat gives a
                // warning, and any exception is shown as an error.
                using (PObjects.Reports.PrintDocumentExcel print = new PObjects.Reports.PrintDocumentExcel(dRowDocument))
                {
                    if (print.Prinat())
                    {
                        ShowMessageDialog.ShowInformation("Готово.");
                    }
                    else
                    {
                        ShowMessageDialog.ShowWarning("Не удалось сохранить данные в файл");
                    }
                }
            }
            catch (Exception ex)
            {
                ShowMessageDialog.ShowError("Ошибка при выгрузки данных в файл", ex, MessageBoxButtons.OK);
            }
        }
    }
}
