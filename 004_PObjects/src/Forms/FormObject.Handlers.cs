/*
 * Event handlers of the object card, which edits one row of a shared table through the DataRowView
 * vRowObject. Load snapshots the row's state and values, hooks date parsing and sets up derived
 * fields. Apply validates dates, ends the edit and runs Save_object and builderRule before
 * returning OK, while any other close restores the row from that snapshot. Checkboxes write flag
 * or placeholder values into the row and switch their dependent fields, and a field that becomes
 * disabled on its own has its bound column cleared. Scan-copy links find or create a child file
 * row for each document type.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PObjects.Forms.ComboBoEx;

namespace PObjects.Forms
{
    /// <summary>
    /// Карточка объекта: обработчики событий формы и ее элементов
    /// </summary>
    public partial class FormObject : Form
    {
        /// <summary>
        /// In Show mode editing is closed on load, and IsDisabled never reports a control, so
        /// nothing gets cleared.
        /// </summary>
        private TypeAction typeAction;

        // Состояние и значения строки при открытии: закрытие без "Применить" возвращает их
        private DataRowState stateOnOpen;
        /// <summary>
        /// ItemArray returns a new array, so this keeps the values as they were at Load even after
        /// the row is edited. FormClosing writes them back by column ordinal.
        /// </summary>
        private object[] valuesOnOpen;
        /// <summary>
        /// Filled in Load. btnAdd_Click validates the boxes in this order, and Load attaches
        /// DateBinding_Parse to the first binding of each, so every box listed needs a binding.
        /// </summary>
        private MaskedTextBox[] dateBoxes;

        private void WriteConsole(string method, string step)
        {
            // Debug.WriteLine is compiled only into DEBUG builds; each line is prefixed with guid.
            System.Diagnostics.Debug.WriteLine(string.Format("{0} FormObject.{1}: {2}", guid, method, step));
        }

        /// <summary>
        /// Имя файла скан-копии документа вида devCode ("" - файла нет)
        /// </summary>
        private string getFileName(string devCode)
        {
            // The name has two stores. If the card's row is not an OR_DOCUMENT_LISTRow, it is read
            // from a column of the row itself; otherwise it comes from the row's child
            // OR_DOCUMENT_DOC row for that document type.
            DataSet1.OR_DOCUMENT_LISTRow row = vRowObject.Row as DataSet1.OR_DOCUMENT_LISTRow;
            if (row == null)
            {
                // SvZarPravo maps to CPASC_FILE_NAME, SvSobstRT to CPASC_RT_FILE_NAME and any
                // other code to CPASO_FILE_NAME. A DBNull value becomes "" through ToString.
                DataColumn column = devCode == "SvZarPravo" ? CPASC_FILE_NAMEColumn : devCode == "SvSobstRT" ? CPASC_RT_FILE_NAMEColumn : CPASO_FILE_NAMEColumn;
                return vRowObject.Row[column.ColumnName].ToString();
            }
            DataSet1.OR_DOCUMENT_DOCRow rowFile = row.GetOR_DOCUMENT_DOCRow(devCode);
            // A missing child row and a null file name both mean no file.
            return rowFile == null || rowFile.IsORDCD_FILE_NAMENull() ? "" : rowFile.ORDCD_FILE_NAME;
        }

        /// <summary>
        /// Привязка поля ввода к столбцу строки, как у остальных полей карточки (свойство Text)
        /// </summary>
        private void InitBindingTextBox(TextBox control, string propertyName, DataRowView dataSource, string dataMember)
        {
            PObjects.CommonClass.InitBindings.TextBox(control, dataSource, dataMember);
        }

        private void Table_RowChanging(object sender, DataRowChangeEventArgs e)
        {
            // The table is shared, so events of other rows are ignored and only this card's row is
            // logged.
            if (e.Row == vRowObject.Row)
                WriteConsole("Table_RowChanging", e.Action.ToString());
        }

        private void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (e.Row == vRowObject.Row)
                WriteConsole("Table_RowChanged", e.Action.ToString());
        }

        #region Форма

        private void FormObject_Load(object sender, EventArgs e)
        {
            WriteConsole("FormObject_Load", "->");
            Text = TitleForm;
            // The snapshot is taken before ChangeComboBox_CPPRT and tbBuild_Validating run, so it
            // holds the row as it was before the card's own setup.
            stateOnOpen = vRowObject.Row.RowState;
            valuesOnOpen = vRowObject.Row.ItemArray;
            // Код ОКОФ задает срок полезного использования
            cbOKOF.SelectionChangeCommitted += cbOKOF_SelectionChangeCommitted;
            // SelectionChangeCommitted, hooked just above, fires only on a user choice, not when
            // the binding sets the combo. Opening the card therefore does not run the OKOF
            // handler.
            dateBoxes = new[] { DBDateEdit_Amount_1, DBDateEdit_Amount_2, DBDateEdit_Pass, DBDateEdit_CAD, DBDateEdit_SV_DATE, DBDateEdit_SV_DATE_RT, mtb_SurveyingDate };
            foreach (MaskedTextBox mtb in dateBoxes)
                mtb.DataBindings[0].Parse += DateBinding_Parse;
            ChangeComboBox_CPPRT();
            // Called directly to show the building ratio on open; the method ignores its
            // arguments.
            tbBuild_Validating(null, null);
            if (typeAction.Equals(TypeAction.Show))
            {
                GlobalFunc.CloseControl(tabControl1);
                GlobalFunc.CloseControl(DBEdit_Note);
                btnAdd.Enabled = false;
            }
            WriteConsole("FormObject_Load", "<-");
        }

        private void FormObject_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unhooked before the OK check, so the shared table stops calling this card once it
            // closes, whatever the result.
            vRowObject.Row.Table.RowChanged -= delegateRowChange;
            vRowObject.Row.Table.RowChanging -= delegateRowChanging;
            // OK is set only by btnAdd_Click after all checks pass; the edits then stay in the
            // row.
            if (DialogResult == DialogResult.OK)
                return;
            // Без "Применить" изменения карточки отменяются: новая позиция удаляется, добавленная или
            // измененная до открытия получает прежние значения
            vRowObject.CancelEdit();
            DataRow row = vRowObject.Row;
            // RejectChanges would go back past the opening state, dropping edits made before this
            // card opened. So a row that was Added or Modified at open gets its snapshot written
            // back instead. Example: a Modified row whose cost is changed and then closed without
            // Apply regains the cost it had at open and stays Modified.
            if (stateOnOpen == DataRowState.Modified || stateOnOpen == DataRowState.Added)
            {
                row.BeginEdit();
                foreach (DataColumn column in row.Table.Columns)
                {
                    // Read-only columns are skipped because assigning to them throws.
                    if (!column.ReadOnly)
                        row[column] = valuesOnOpen[column.Ordinal];
                }
                row.EndEdit();
            }
            else if (row.RowState != DataRowState.Detached)
            {
                // Otherwise the row's own changes are rejected, which returns an Unchanged row to
                // its original values and removes a plain DataRow that is in the Added state. A
                // row still Detached is left as is, and document list rows use RejectChanges_Ex.
                if (row is DataSet1.OR_DOCUMENT_LISTRow)
                    ((DataSet1.OR_DOCUMENT_LISTRow)row).RejectChanges_Ex();
                else
                    row.RejectChanges();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            WriteConsole("btnAdd_Click", "->");
            // Неверная дата держит применение
            CancelEventArgs check = new CancelEventArgs();
            // Each date box is checked in turn, and Apply stops at the first bad one, which
            // ValidateDate has already marked and reported.
            foreach (MaskedTextBox mtb in dateBoxes)
            {
                ValidateDate(mtb, check);
                if (check.Cancel)
                    return;
            }
            // Ends the view's edit so that Save_object and builderRule.Verify see the typed values
            // in the row.
            vRowObject.EndEdit();
            if (!Save_object())
            {
                ShowMessageDialog.ShowWarning("Поля заполнены не корректно");
                return;
            }
            try
            {
                // Rule violations arrive as ExceptionPObject; its message is shown and the card
                // stays open. Other exception types are not caught here.
                builderRule.Verify();
            }
            catch (PObjects.CommonClass.ExceptionPObject ex)
            {
                ShowMessageDialog.ShowWarning(ex.Message);
                return;
            }
            // Ends any edit begun on the view since the first EndEdit, before OK closes the card
            // and FormClosing keeps the row.
            vRowObject.EndEdit();
            DialogResult = DialogResult.OK;
            WriteConsole("btnAdd_Click", "<-");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Вид имущества, категория, ОКОФ

        private void cbCPPRT_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeComboBox_CPPRT();
        }

        private void cbCPPRT_Validating(object sender, CancelEventArgs e)
        {
            // Вид проверяется при каждой смене (cbCPPRT_SelectedIndexChanged)
        }

        private void cbAUT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Значение пишет привязка SelectedValue
        }

        private void cbAUT_SelectedValueChanged(object sender, EventArgs e)
        {
            // Значение пишет привязка SelectedValue
        }

        private void cbAUT_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete и Backspace очищают категорию (как в карточке субъекта)
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                // SetValue avoids marking an already empty row as modified. ReadValue then
                // refreshes the combo from the row so it shows the cleared category.
                SetValue(CPAUT_IDColumn.ColumnName, DBNull.Value);
                DBLookupComboBox_AUT.DataBindings[0].ReadValue();
            }
        }

        private void cbOKOF_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The order matters: ChangeComboBox_OKOF runs first, the use period box then rereads
            // its column, and the residual value is recalculated last.
            ChangeComboBox_OKOF();
            tbUsePeriod.DataBindings[0].ReadValue();
            CalculateOstAmount();
        }

        private void cbOKOF_EnabledChanged(object sender, EventArgs e)
        {
            // Код ОКОФ закрыт, когда он задан у объекта учета: значение остается
        }

        private void tbUsePeriod_EnabledChanged(object sender, EventArgs e)
        {
            // Срок закрыт вместе с кодом ОКОФ: значение остается
        }

        private void tbUsePeriod_Validating(object sender, CancelEventArgs e)
        {
            CalculateOstAmount();
        }

        /// <summary>
        /// Расчетная остаточная стоимость позиции по стоимости, дате ввода и сроку использования
        /// </summary>
        private void CalculateOstAmount()
        {
            // Only document list rows have Calculate_OstAmountCalc; for other object types nothing
            // happens. ReadValue shows the computed column in its box.
            if (typeObject.Equals(TypeObject.DocumentList))
            {
                ((DataSet1.OR_DOCUMENT_LISTRow)vRowObject.Row).Calculate_OstAmountCalc();
                tbOstAmauntCalc.DataBindings[0].ReadValue();
            }
        }

        #endregion

        #region Адрес, марка

        private void btnAdress_Click(object sender, EventArgs e)
        {
            DataRow r;
            // A linked address is found by its key. Otherwise a new address row is created, added
            // to tableAdress, and its id written into the card's row before the edit dialog opens.
            if (vRowObject.Row[ORADR_ADRESS_IDColumn.ColumnName] != DBNull.Value)
            {
                r = dm.tableAdress.Rows.Find(Convert.ToInt32(vRowObject.Row[ORADR_ADRESS_IDColumn.ColumnName]));
            }
            else
            {
                r = dm.CreateAdress();
                dm.tableAdress.Rows.Add(r);
                vRowObject[ORADR_ADRESS_IDColumn.ColumnName] = r[dm.tableAdress.ORADR_ADRESS_IDColumn];
            }
            FormSingleAddress f = new FormSingleAddress(r);
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Both boxes are refreshed only when the address dialog returns OK.
                Edit_ADR.Text = r[dm.tableAdress.ORADR_NOTE_ADRColumn].ToString();
                tbAdress.Text = GlobalFunc.Get_strFullAdress(r);
            }
        }

        private void btnClearAdress_Click(object sender, EventArgs e)
        {
            // Only the link is removed, and EndEdit commits it; the address row itself stays in
            // tableAdress.
            vRowObject[ORADR_ADRESS_IDColumn.ColumnName] = DBNull.Value;
            vRowObject.EndEdit();
            Edit_ADR.Text = "";
            tbAdress.Text = "";
        }

        private void btnUpdateAdr_Click(object sender, EventArgs e)
        {
            if (vRowObject.Row[ORADR_ADRESS_IDColumn.ColumnName] == DBNull.Value)
                return;
            int id = Convert.ToInt32(vRowObject.Row[ORADR_ADRESS_IDColumn.ColumnName]);
            // After UpdateByID the row is read again from tableAdress so that both boxes show the
            // updated address.
            blAdress.AvtoUpdateAdress.UpdateByID(id);
            DataRow r = dm.tableAdress.Rows.Find(id);
            Edit_ADR.Text = r[dm.tableAdress.ORADR_NOTE_ADRColumn].ToString();
            tbAdress.Text = GlobalFunc.Get_strFullAdress(r);
        }

        private void btnMarkaAvto_Click(object sender, EventArgs e)
        {
            // Temporary picker over listMarkAvto. The list shows each item's Text through
            // ToString, and either a double click or the button returns OK.
            using (Form form = new Form())
            {
                ListBox list = new ListBox { Dock = DockStyle.Fill, DataSource = listMarkAvto };
                Button ok = new Button { Text = "Выбрать", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                list.DoubleClick += delegate { form.DialogResult = DialogResult.OK; };
                form.Text = lblCPABR_ID.Text;
                form.StartPosition = FormStartPosition.CenterParent;
                form.Controls.Add(list);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                // Nothing changes if the picker closes any other way or no item is selected. On a
                // choice, the item's ID goes to CPABR_ID and its text to the box.
                if (form.ShowDialog(this) == DialogResult.OK && list.SelectedItem != null)
                {
                    ItemComboBox item = (ItemComboBox)list.SelectedItem;
                    vRowObject[CPABR_IDColumn.ColumnName] = item.ID;
                    tb_MarkaAvto.Text = item.Text;
                }
            }
        }

        #endregion

        #region Флажки групп

        private void chb_WithoutVin_CheckedChanged(object sender, EventArgs e)
        {
            // Checking writes a fixed placeholder into CPASO_VIN, and unchecking clears it to
            // DBNull. ReadValue brings the new value into the box.
            SetValue(CPASO_VINColumn.ColumnName, chb_WithoutVin.Checked ? (object)"00000000000000000" : DBNull.Value);
            DBEdit_VIN.DataBindings[0].ReadValue();
            // То же правило, что в BlokingControl
            Characters(DBEdit_VIN, chb_WithoutVin.Enabled && !chb_WithoutVin.Checked);
        }

        private void chb_WithoutVin_EnabledChanged(object sender, EventArgs e)
        {
            // A checkbox disabled on its own is unchecked, which runs CheckedChanged and clears
            // the column it controls.
            if (IsDisabled(chb_WithoutVin))
                chb_WithoutVin.Checked = false;
        }

        private void chb_WithoutCadNum_CheckedChanged(object sender, EventArgs e)
        {
            // Same scheme as the VIN flag, with its own fixed placeholder for CPASO_CADASTRE_CODE.
            SetValue(CPASO_CADASTRE_CODEColumn.ColumnName, chb_WithoutCadNum.Checked ? (object)"00:00:000000:1" : DBNull.Value);
            DBEdit_CADASTRE_CODE.DataBindings[0].ReadValue();
            Characters(DBEdit_CADASTRE_CODE, chb_WithoutCadNum.Enabled && !chb_WithoutCadNum.Checked);
        }

        private void chb_WithoutCadNum_EnabledChanged(object sender, EventArgs e)
        {
            if (IsDisabled(chb_WithoutCadNum))
                chb_WithoutCadNum.Checked = false;
        }

        private void chbCad_CheckedChanged(object sender, EventArgs e)
        {
            // The flag column stores 1 or 0, and the three CAD fields follow the checkbox.
            SetValue(CPINF_CAD_IDColumn.ColumnName, CheckBox_Cad.Checked ? 1 : 0);
            Characters(DBDateEdit_CAD, CheckBox_Cad.Checked);
            Characters(DBEdit_CAD, CheckBox_Cad.Checked);
            Characters(DBEdit_CadSub, CheckBox_Cad.Checked);
        }

        private void CheckBox_Pass_CheckedChanged(object sender, EventArgs e)
        {
            SetValue(CPINF_PASS_IDColumn.ColumnName, CheckBox_Pass.Checked ? 1 : 0);
            Characters(DBDateEdit_Pass, CheckBox_Pass.Checked);
            Characters(DBEdit_Pass_Num, CheckBox_Pass.Checked);
            Characters(DBEdit_PassSub, CheckBox_Pass.Checked);
        }

        private void chbPass_Click(object sender, EventArgs e)
        {
            // Отметку обрабатывает CheckBox_Pass_CheckedChanged
        }

        private void chbSV_CheckedChanged(object sender, EventArgs e)
        {
            bool isChecked = CheckBox_SV.Checked;
            SetValue(CPINF_SV_IDColumn.ColumnName, isChecked ? 1 : 0);
            Characters(DBLookupComboBox_status, isChecked);
            Characters(DBDateEdit_SV_DATE, isChecked);
            Characters(DBEdit_SV_SER, isChecked);
            Characters(DBEdit_SV_CODE, isChecked);
            Characters(DBEdit_SV_SUB, isChecked);
            // The scan link is set up again with the current file name for this document type and
            // the checkbox state.
            ScanCopy.Instance.InitLinkLabel(linkLabel1, getFileName("SvZarPravo"), isChecked);
        }

        private void chbSV_EnabledChanged(object sender, EventArgs e)
        {
            if (IsDisabled(CheckBox_SV))
                CheckBox_SV.Checked = false;
        }

        private void chb_RT_CheckedChanged(object sender, EventArgs e)
        {
            bool isChecked = CheckBox_SV_RT.Checked;
            SetValue(CPINF_RT_IDColumn.ColumnName, isChecked ? 1 : 0);
            Characters(DBLookupComboBox_status_RT, isChecked);
            Characters(DBDateEdit_SV_DATE_RT, isChecked);
            Characters(DBEdit_SV_SER_RT, isChecked);
            Characters(DBEdit_SV_CODE_RT, isChecked);
            Characters(DBEdit_SV_SUB_RT, isChecked);
            // Same for the RT certificate, using document type SvSobstRT.
            ScanCopy.Instance.InitLinkLabel(linkLabel2, getFileName("SvSobstRT"), isChecked);
        }

        private void chb_SV_RT_EnabledChanged(object sender, EventArgs e)
        {
            if (IsDisabled(CheckBox_SV_RT))
                CheckBox_SV_RT.Checked = false;
        }

        private void chbInfSurveying_CheckedChanged(object sender, EventArgs e)
        {
            // This flag writes no column here; it only switches the survey date and subject
            // fields.
            Characters(mtb_SurveyingDate, chb_InfSurveying.Checked);
            Characters(tb_SbjSurveying, chb_InfSurveying.Checked);
        }

        private void chbInfSurveying_EnabledChanged(object sender, EventArgs e)
        {
            ClearDisabled(sender);
        }

        #endregion

        #region Отключенный элемент теряет значение

        /// <summary>
        /// Поле, не относящееся к виду имущества (элемент отключен), очищается в строке
        /// </summary>
        private void ClearDisabled(object sender)
        {
            Control control = (Control)sender;
            // Nothing is cleared for an enabled control, one disabled together with its parent, or
            // a control without bindings. The first binding's field names the column, which is set
            // to DBNull and read back into the control.
            if (!IsDisabled(control) || control.DataBindings.Count == 0)
                return;
            Binding binding = control.DataBindings[0];
            SetValue(binding.BindingMemberInfo.BindingField, DBNull.Value);
            binding.ReadValue();
        }

        /// <summary>
        /// Элемент отключен сам (не вместе с формой на время другого окна) и карточка не только для просмотра
        /// </summary>
        private bool IsDisabled(Control control)
        {
            // Enabled is false whenever the parent is disabled, so checking the parent separates a
            // control switched off by itself from one disabled with its container. Parent must not
            // be null. In Show mode this is always false.
            return !control.Enabled && control.Parent.Enabled && !typeAction.Equals(TypeAction.Show);
        }

        /// <summary>
        /// Пишет значение, только если оно другое: строка без изменений не становится измененной
        /// </summary>
        private void SetValue(string column, object value)
        {
            // Boxed values are compared with Equals, so writing DBNull into a column that already
            // holds DBNull does nothing, and an Unchanged row stays Unchanged.
            if (!vRowObject.Row[column].Equals(value))
                vRowObject[column] = value;
        }

        private void chbX_EnabledChanged(object sender, EventArgs e)
        {
            ClearDisabled(sender);
        }

        private void cb_EnabledChanged(object sender, EventArgs e)
        {
            ClearDisabled(sender);
        }

        private void cb_Category_AllowUse_EnabledChanged(object sender, EventArgs e)
        {
            ClearDisabled(sender);
        }

        private void cbSstatus_EnabledChanged(object sender, EventArgs e)
        {
            ClearDisabled(sender);
        }

        private void cbStatusRT_EnabledChanged(object sender, EventArgs e)
        {
            ClearDisabled(sender);
        }

        private void tb_EnabledChanged(object sender, EventArgs e)
        {
            ClearDisabled(sender);
        }

        private void tb_SV_RT_EnabledChanged(object sender, EventArgs e)
        {
            ClearDisabled(sender);
        }

        private void mtbSVDate_EnabledChanged(object sender, EventArgs e)
        {
            ClearDisabled(sender);
        }

        private void mtbSVDateRT_EnabledChanged(object sender, EventArgs e)
        {
            ClearDisabled(sender);
        }

        private void mtb_SurveyingDate_EnabledChanged(object sender, EventArgs e)
        {
            ClearDisabled(sender);
        }

        #endregion

        #region Проверка при выходе из поля

        /// <summary>
        /// Дата проверяется по допустимому диапазону программы
        /// </summary>
        private void ValidateDate(object sender, CancelEventArgs e)
        {
            MaskedTextBox mtb = (MaskedTextBox)sender;
            string msg;
            // An empty mask, with no edit positions filled, is accepted; otherwise the text goes
            // to GlobalFunc.CheckDateMinMax. On failure the box gets an error mark, a warning is
            // shown, and Cancel keeps the focus in the box.
            if (mtb.MaskedTextProvider.AssignedEditPositionCount > 0 && !GlobalFunc.CheckDateMinMax(mtb.Text, out msg))
            {
                errorProvider.SetError(mtb, msg);
                ShowMessageDialog.ShowWarning(msg);
                e.Cancel = true;
                return;
            }
            errorProvider.SetError(mtb, null);
        }

        /// <summary>
        /// Пустая дата снимает значение (как bindingORDOC_DATE_Parse в заявлении)
        /// </summary>
        private void DateBinding_Parse(object sender, ConvertEventArgs e)
        {
            MaskedTextBox mtb = (MaskedTextBox)((Binding)sender).Control;
            // An empty mask stores DBNull in the column instead of parsing the mask's literal
            // characters.
            if (mtb.MaskedTextProvider.AssignedEditPositionCount == 0)
                e.Value = DBNull.Value;
        }

        private void mtbAmountDate1_Validating(object sender, CancelEventArgs e)
        {
            ValidateDate(sender, e);
            if (!e.Cancel)
            {
                // Дата ввода в эксплуатацию - начало расчета остаточной стоимости
                DBDateEdit_Amount_1.DataBindings[0].WriteValue();
                // WriteValue above has already put the checked date into the row, so the
                // calculation reads the new value.
                CalculateOstAmount();
            }
        }

        private void mtbAmountDate2_Validating(object sender, CancelEventArgs e)
        {
            ValidateDate(sender, e);
        }

        private void mtbPassDate_Validating(object sender, CancelEventArgs e)
        {
            ValidateDate(sender, e);
        }

        private void mtbCad_Validating(object sender, CancelEventArgs e)
        {
            ValidateDate(sender, e);
        }

        private void mtbSVDate_Validating(object sender, CancelEventArgs e)
        {
            ValidateDate(sender, e);
        }

        private void mtbSVDateRT_Validating(object sender, CancelEventArgs e)
        {
            ValidateDate(sender, e);
        }

        private void mtb_SurveyingDate_Validating(object sender, CancelEventArgs e)
        {
            ValidateDate(sender, e);
        }

        private void DBDateEdit_SV_DATE_TextChanged(object sender, EventArgs e)
        {
        }

        private void DBDateEdit_SV_DATE_RT_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Год ввода проверяется по тому же диапазону дат, что и даты карточки
        /// </summary>
        private void tbStart_Validating(object sender, CancelEventArgs e)
        {
            string msg;
            // Only a year is typed, so it is checked as 1 January of that year: "2015" becomes
            // "01.01.2015". An empty box is accepted.
            if (DBEdit_Start.MaskedTextProvider.AssignedEditPositionCount > 0
                && !GlobalFunc.CheckDateMinMax("01.01." + DBEdit_Start.Text, out msg))
            {
                ShowMessageDialog.ShowWarning(msg);
                e.Cancel = true;
            }
        }

        private void tbCadastreCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Цифры (как в карточке субъекта) и двоеточия кадастрового номера
            nonNumberEntered = false;
            // KeyDown decides and the following KeyPress acts on nonNumberEntered. Top-row digits,
            // keypad digits and Backspace pass; any other key is flagged.
            if (e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9)
            {
                if ((e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9) && e.KeyCode != Keys.Back)
                    nonNumberEntered = true;
            }
        }

        private void tbCadastreCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A flagged key is dropped unless its character is ':', so colons can still be typed
            // while other characters are rejected.
            if (nonNumberEntered && e.KeyChar != ':')
                e.Handled = true;
        }

        private void tbCadastreCode_Validating(object sender, CancelEventArgs e)
        {
            // Кадастровый номер проверяется при применении (Check_FillData)
        }

        private void tbIZ_Validating(object sender, CancelEventArgs e)
        {
            // Износ пересчитывается при выходе из полей стоимости (Amount_Exit)
        }

        private void tb_Part_Validating(object sender, CancelEventArgs e)
        {
            // Доля - число, ввод ограничен привязкой
        }

        /// <summary>
        /// Коэффициент застройки участка: площадь застройки к общей площади
        /// </summary>
        private void tbBuild_Validating(object sender, CancelEventArgs e)
        {
            decimal square, squareBuilding;
            // Both areas must parse and the total area must be non-zero, otherwise the box is left
            // empty. Example: a total of 2000 and a building area of 500 give 0.25, shown with two
            // decimals in the current culture.
            textBox1.Text = decimal.TryParse(DBEdit_Square.Text, out square) && decimal.TryParse(tb_SquareBuilding.Text, out squareBuilding) && square != 0
                ? (squareBuilding / square).ToString("N2") : "";
        }

        #endregion

        #region Скан-копии

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkFile_LinkClicked((LinkLabel)sender, e);
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkFile_LinkClicked((LinkLabel)sender, e);
        }

        private void lbl_LinkFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkFile_LinkClicked((LinkLabel)sender, e);
        }

        /// <summary>
        /// Как в заявлении (FormDocument.LinkFile_LinkClicked): Tag ссылки - вид документа, строка
        /// файла позиции создается при первом обращении
        /// </summary>
        private void LinkFile_LinkClicked(LinkLabel llb, LinkLabelLinkClickedEventArgs e)
        {
            // Resetting Visited keeps the link from showing as already visited.
            llb.Links[llb.Links.IndexOf(e.Link)].Visited = false;
            string action = e.Link.LinkData as string;
            // Links without string LinkData do nothing, and so do all links when loading is not
            // enabled.
            if (action == null || !isEnableLinkLoad())
                return;

            // The cast assumes a document list row. The link's Tag is the document type dev code.
            // If the row has no file row of that type yet, one is created with a new IE_GUID,
            // linked to the row and its type, and added to tableDocumentDoc before ScanCopy
            // handles the click.
            DataSet1.OR_DOCUMENT_LISTRow row = (DataSet1.OR_DOCUMENT_LISTRow)vRowObject.Row;
            DataSet1.OR_DOCUMENT_DOCRow rowFile = row.GetOR_DOCUMENT_DOCRow(llb.Tag.ToString());
            if (rowFile == null)
            {
                rowFile = dm.tableDocumentDoc.NewOR_DOCUMENT_DOCRow();
                rowFile.IE_GUID = Guid.NewGuid();
                rowFile.OR_DOCUMENT_LISTRow = row;
                rowFile.OR_DOCUMENT_TYPERow = dm.tableDocumentType.FindByDevCode(llb.Tag.ToString());
                dm.tableDocumentDoc.AddOR_DOCUMENT_DOCRow(rowFile);
            }
            try
            {
                // Scan-copy failures arrive as ExceptionScanCopy and are shown as a warning; any
                // file row created above stays in the table.
                ScanCopy.Instance.LinkLabelClick_Handle(llb, action, dm.tableDocumentDoc.ORDCD_FILE_NAMEColumn.ColumnName, rowFile, false);
            }
            catch (ExceptionScanCopy ex)
            {
                ShowMessageDialog.ShowWarning(ex.Message);
            }
        }

        #endregion
    }
}
