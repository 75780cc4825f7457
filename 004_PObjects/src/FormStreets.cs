/*
 * Lets the user browse, add, rename and delete streets belonging to an administrative unit chosen
 * in a tree copied from the caller. Selecting a tree node filters the street list by that unit's
 * ID. The ModeForm setter is the single place that drives the button captions, the help text and
 * which controls are enabled. Every handler works by reading ModeForm and assigning a new one. The
 * OK and Cancel buttons each have two roles: in View or NotActive mode they start an add or a
 * delete, and in Add or Edit mode they commit or abandon the pending change.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PObjects.Properties;

namespace PObjects
{
    public partial class FormStreets : Form
    {
        /// <summary>
        /// Because EditModeForm is the first member, it is the default value of fModeForm until the
        /// constructor assigns a mode.
        /// </summary>
        public enum TModeForm
        {
            EditModeForm,                   // редактирование существующей улицы
            AddModeForm,                    // добавление новой улицы
            ViewModeForm,                   // улица выбрана
            SystemModeForm,                 // системный режим форма в процессе построения
            NotActiveStreet                 // улица не выбрана
        }

        /// <summary>
        /// View bound to the street list box; its RowFilter is rewritten to the selected unit's ID
        /// whenever the tree selection changes.
        /// </summary>
        DataView dvStreet;
        /// <summary>
        /// Shared data module obtained from DM.getInstance in the constructor.
        /// </summary>
        DM dm;
        /// <summary>
        /// Backing field for ModeForm; the setter parks it at SystemModeForm while it updates
        /// controls.
        /// </summary>
        TModeForm fModeForm;
        
        public TModeForm ModeForm
        {
            get { return fModeForm; }
            set
            {
                // Setting SystemModeForm first means the TextChanged and AfterSelect handlers,
                // triggered by the control changes below, see SystemModeForm and do nothing. This
                // stops edtSelectedStreet_TextChanged from flipping the form into Edit mode in the
                // middle of a switch.
                fModeForm =  TModeForm.SystemModeForm;
                int intRecordCount;
                // The tree must have a selected node whose Tag is NodeData, or this cast fails on
                // every mode change.
                NodeData Node = (NodeData)this.trwADT.SelectedNode.Tag;

                DataView dv = dm.CreateDataView(dm.tableAtd.TableName);                
                dv.RowFilter = "ORRCT_ID in (5,6,8) and CPINF_ID<>1 and ORADT_ID =" + Node.ID.ToString();

                // A count above zero is what allows the Add button to be enabled for the current
                // unit in View and NotActive modes.
                intRecordCount = Convert.ToInt32(dv.Count);

                switch (value)
                {
                    //  РЕДАКТИРОВАНИЕ
                    case TModeForm.EditModeForm:

                        // Edit mode keeps the user's typed text and only relabels the buttons as
                        // save and cancel.
                        btnOk.Text = "Записать";
                        btnCancel.Text = "Отменить";
                        Label_HELP.Text = "Введите название улицы и нажмите кнопку 'Записать'";
                        btnOk.Enabled = true;
                        btnCancel.Enabled = true;
                        fModeForm = TModeForm.EditModeForm;
                        break;

                    //  ДОБАВЛЕНИЕ
                    case TModeForm.AddModeForm:

                        // Clearing the text while the field is still SystemModeForm keeps
                        // TextChanged from reacting.
                        this.edtSelectedStreet.Text = "";
                        this.edtSelectedStreet.Enabled = true;
                        Label_HELP.Text = "Введите название улицы и нажмите кнопку 'Записать'";
                        btnOk.Text = "Записать";
                        btnCancel.Text = "Отменить";
                        btnOk.Enabled = true;
                        btnCancel.Enabled = true;
                        fModeForm = TModeForm.AddModeForm;

                        break;

                    //  ПРОСМОТР
                    case TModeForm.ViewModeForm:

                        if (this.dblbxStreets.SelectedValue == null)
                        {
                            // With no street selected, View falls through to NotActiveStreet, so
                            // the final mode becomes NotActiveStreet rather than View.
                            goto case TModeForm.NotActiveStreet;
                        }

                        // Copies the selected street's display name into the edit box, which is
                        // then the baseline for detecting an edit.
                        this.edtSelectedStreet.Text = this.dblbxStreets.Text;
                        this.edtSelectedStreet.Enabled = true;
                        
                        if (intRecordCount > 0)
                        {
                            btnOk.Enabled = true;
                            Label_HELP.Text = "Выберите кнопку 'Добавить'";
                        }
                        else
                        {
                            btnOk.Enabled = false;
                        }

                        btnOk.Text = "Добавить";
                        btnCancel.Enabled = true;
                        btnCancel.Text = "Удалить";
                        fModeForm = TModeForm.ViewModeForm;

                        break;

                    //  НЕ АКТИВНАЯ ЛИНИЯ
                    case TModeForm.NotActiveStreet:
                        
                        if (intRecordCount > 0)
                        {
                            btnOk.Enabled = true;
                            Label_HELP.Text = "Выберите кнопку 'Добавить'";
                        }
                        else
                        {
                            btnOk.Enabled = false;
                            Label_HELP.Text = "Выберите город или район города, село или деревню.";
                        }

                        // Assigning 0 to SelectedValue is the way this code clears the list's
                        // current street.
                        this.dblbxStreets.SelectedValue = 0;
                        this.edtSelectedStreet.Text = "";
                        this.edtSelectedStreet.Enabled = false;
                        btnOk.Text = "Добавить";
                        btnCancel.Enabled = false;
                        btnCancel.Text = "Удалить";
                        fModeForm = TModeForm.NotActiveStreet;

                        break;
                    //  СИСТЕМНЫЙ
                    default:                       
                        // SystemModeForm only stores the mode and changes no controls.
                        fModeForm = TModeForm.SystemModeForm;
                        break;
                }

            }
        }

        private void AddStreet()
        {
            int intID;

            NodeData Node = (NodeData)this.trwADT.SelectedNode.Tag;
                        
            // The local name hides the dvStreet field, so the duplicate and lookup filters below
            // are set through this local view rather than the list's field.
            DataView dvStreet = dm.CreateDataView(dm.tableStreet.TableName);

            // The trimmed text is written back, so both the empty check and the stored name ignore
            // surrounding spaces.
            edtSelectedStreet.Text = edtSelectedStreet.Text.Trim();

            switch (ModeForm)
            {
                //  РЕДАКТИРОВАНИЕ
                case TModeForm.EditModeForm:
                    
                    //Значение не выбрано
                    if ( edtSelectedStreet.Text == "")
                    {
                        ShowMessageDialog.ShowWarning(Resources.msg_NameStreetNotEmty);
                        edtSelectedStreet.Focus();
                        break;
                    }
                    
                    // Запись с таким именем существует
                    dvStreet.RowFilter = "ORSTR_NAME = '" + edtSelectedStreet.Text.Replace("'", "''") + "' and ORADT_ID=" + Node.ID.ToString();
                    
                    if (dvStreet.Count > 0)
                    {
                        ShowMessageDialog.ShowWarning(Resources.msg_NotDublicateStreetName);
                        edtSelectedStreet.Focus();
                        break;
                    }

                    // Edit mode finds the row to rename by the list's selected ORSTR_ID, then
                    // reselects that ID so the list stays on the renamed street.
                    intID = Convert.ToInt32(dblbxStreets.SelectedValue);
                    dvStreet.RowFilter = "ORSTR_ID = " + Convert.ToInt32(intID);
                    dvStreet[0].Row[dm.tableStreet.ORSTR_NAMEColumn.ColumnName] = this.edtSelectedStreet.Text;
                    dvStreet[0].Row.EndEdit();
                    
                    dblbxStreets.SelectedValue = intID;
                    ModeForm = TModeForm.ViewModeForm;                    
                    
                    break;
                
                //  ДОБАВЛЕНИЕ
                case TModeForm.AddModeForm:
                    
                    //Значение не выбрано
                    if ( edtSelectedStreet.Text == "")
                    {
                        ShowMessageDialog.ShowWarning(Resources.msg_NameStreetNotEmty);
                        this.edtSelectedStreet.Focus();
                        break;
                    }

                    // Запись с таким именем существует
                    dvStreet.RowFilter = "ORSTR_NAME = '" + edtSelectedStreet.Text.Replace("'", "''") + "' and ORADT_ID = " + Node.ID.ToString();
                    if (dvStreet.Count > 0)
                    {
                        ShowMessageDialog.ShowWarning(Resources.msg_NotDublicateStreetName);
                        edtSelectedStreet.Focus();
                        break;
                    }
                    
                    // The new row gets only the name and the owning unit ID before being handed to
                    // dm.AddRow and then dm.InsertUpdateStreet.
                    DataRow NewRow = dm.NewRow(dm.tableStreet.TableName);
                    
                    Node = (NodeData)trwADT.SelectedNode.Tag;

                    NewRow[dm.tableStreet.ORSTR_NAMEColumn.ColumnName] = edtSelectedStreet.Text;
                    NewRow[dm.tableStreet.ORADT_IDColumn.ColumnName] = Node.ID;
                    dm.AddRow(dm.tableStreet.TableName, NewRow);
                    dm.InsertUpdateStreet();
                    // Selects the new street using whatever ORSTR_ID the row holds after
                    // InsertUpdateStreet, then shows it in View mode.
                    dblbxStreets.SelectedValue = NewRow[dm.tableStreet.ORSTR_IDColumn.ColumnName];
                    ModeForm = TModeForm.ViewModeForm;
                    break;
                
                //  ПРОСМОТР
                case TModeForm.ViewModeForm:
                    // In View or NotActive mode the OK button does not save anything; it only
                    // switches to Add mode and focuses the name box.
                    ModeForm = TModeForm.AddModeForm;
                    edtSelectedStreet.Focus();
                    break;

                //  НЕ АКТИВНАЯ ЛИНИЯ 
                case TModeForm.NotActiveStreet:
                    ModeForm = TModeForm.AddModeForm;
                    edtSelectedStreet.Focus();
                    break;
            }
        }

        private void DeleteStreet()
        {

            switch (ModeForm)
            {
                case TModeForm.EditModeForm:
                    // Cancelling an edit or an add returns to View mode. That re-copies the list's
                    // selected name into the edit box and discards the typed text.
                    ModeForm = TModeForm.ViewModeForm;
                    break;
                
                case TModeForm.AddModeForm:
                    ModeForm = TModeForm.ViewModeForm;
                    break;
                
                case TModeForm.ViewModeForm:
                    DialogResult Rezult =
                        ShowMessageDialog.ShowQuestion(Resources.msg_IsDeleteStreet, MessageBoxButtons.YesNo);

                    if (Rezult == DialogResult.Yes) {
                        DataView dv = dm.CreateDataView(dm.tableStreet.TableName);
                        // The row is found again by the selected ORSTR_ID. If no row matches,
                        // dv[0] throws, and the catch shows the error instead.
                        dv.RowFilter = "ORSTR_ID = " + this.dblbxStreets.SelectedValue.ToString();

                        try {
                            DataRow row = dv[0].Row;
                            row.Delete();
                            row.EndEdit();
                            // After a successful delete, the form returns to the no-street state.
                            ModeForm = TModeForm.NotActiveStreet;
                        } catch (Exception err) {
                            ShowMessageDialog.ShowError(string.Format(Resources.msgf_NotDeleteStreet, err.Message), err,
                                                        MessageBoxButtons.OK);
                        }
                    } else {
                        // Answering No still re-applies View mode, which refreshes the controls
                        // from the current selection.
                        ModeForm = TModeForm.ViewModeForm;
                    }
                    break;
            }
        }

        /// <summary>
        /// Конструктор формы
        /// </summary>
        /// <param name="ADTTree">Дерево административно-территориального деления</param>
        /// <param name="ID">Индентификатор выбранной улицы</param>
        public FormStreets(TreeView ADTTree, int ID)
        {
            InitializeComponent();

            dm = DM.getInstance();
            // The caller's tree is copied, so node expansion and selection here leave the caller's
            // tree unchanged.
            TreeFunction.CopyATDTree(ADTTree, this.trwADT);

            NodeData Node;
            if (ADTTree.SelectedNode != null)
            {
                Node = (NodeData)ADTTree.SelectedNode.Tag;
            }
            else
            {
                // Without a selection in the caller's tree, the first root node's unit is used.
                Node = (NodeData)ADTTree.Nodes[0].Tag;
            }

            this.trwADT.SelectedNode = TreeFunction.SearchNode(Node.ID, this.trwADT.Nodes[0]);

            // Sets the guard mode before the list is bound, so selection changes during binding
            // are ignored by the handlers.
            ModeForm = TModeForm.SystemModeForm;

            Node = (NodeData)trwADT.SelectedNode.Tag;

            this.dvStreet = dm.CreateDataView(dm.tableStreet.TableName);
           
            dvStreet.RowFilter = "ORADT_ID = " + Node.ID.ToString();
            dblbxStreets.DataSource = dvStreet;
            // Display and value members are set from the typed table's column names, replacing the
            // designer's placeholder strings.
            dblbxStreets.DisplayMember = dm.tableStreet.ORSTR_NAMEColumn.ColumnName;
            dblbxStreets.ValueMember = dm.tableStreet.ORSTR_IDColumn.ColumnName;
            dblbxStreets.SelectedValue = ID;
            // An ID of 0 means no street was given, so the form opens with nothing active;
            // otherwise it opens on that street in View mode.
            if (ID == 0)
            {
                ModeForm = TModeForm.NotActiveStreet;
            }
            else
            {
                ModeForm = TModeForm.ViewModeForm;                
            }

        }

        private void trwADT_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Tree selections made while the form is in SystemModeForm are ignored, so the list is
            // only refiltered after the constructor's setup finishes.
            if (ModeForm != TModeForm.SystemModeForm)
            {
                if (e.Node != null)
                {
                    // Calls TreeFunction.LoadNode with 2 on the new node before its ID is used to
                    // refilter the street list. Any previous street selection is then dropped.
                    TreeFunction.LoadNode(e.Node, 2);
                    NodeData Node = (NodeData) e.Node.Tag;
                    dvStreet.RowFilter = "ORADT_ID = " + Node.ID.ToString();
                    ModeForm = TModeForm.NotActiveStreet;
                }
            }
        }

        private void trwADT_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // The same LoadNode call runs before a node expands.
            TreeFunction.LoadNode(e.Node, 2);
        }

        private void dblbxStreets_Click(object sender, EventArgs e)
        {
            // Clicking the list enters View mode, which copies the clicked street's name into the
            // edit box.
            ModeForm = TModeForm.ViewModeForm;
        }

        private void edtSelectedStreet_TextChanged(object sender, EventArgs e)
        {
            // Only a user edit made while viewing a street switches the form to Edit mode. Text
            // changes made by the setter occur under SystemModeForm and are ignored.
            if (ModeForm != TModeForm.SystemModeForm && ModeForm == TModeForm.ViewModeForm)
            {
                ModeForm = TModeForm.EditModeForm;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            AddStreet();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DeleteStreet();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // DialogResult is set to OK before the form is disposed.
            DialogResult = DialogResult.OK;
            this.Dispose();
        }

        private void panel3_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // When focus leaves the edit panel with a pending add or edit, the user is asked
            // whether to save. e.Cancel is never set, so focus moves on whatever the answer.
            switch (ModeForm)
            {
                case TModeForm.AddModeForm:
                    DialogResult Rezult =
                        ShowMessageDialog.ShowQuestion(Resources.msg_IsAddStreet, MessageBoxButtons.YesNo);

                    if (Rezult == DialogResult.Yes)
                    {
                        AddStreet();

                    }
                    edtSelectedStreet.Focus();
                    // The form returns to View mode even when AddStreet rejected an empty or
                    // duplicate name.
                    ModeForm = TModeForm.ViewModeForm;
                    break;

                case TModeForm.EditModeForm:
                    // On an edit, answering No calls DeleteStreet. In Edit mode DeleteStreet only
                    // returns to View mode and deletes nothing.
                    Rezult = ShowMessageDialog.ShowQuestion(Resources.msg_IsRecordUpdate, MessageBoxButtons.YesNo);

                    if (Rezult == DialogResult.Yes)
                        AddStreet();
                    else
                        DeleteStreet();

                    edtSelectedStreet.Focus();
                    break;

            }
        }
    }
}
