/*
 * Lets the user pick CP_ASSETS_OBJECT rows from a set of changes: in merge mode one deleted row
 * and one added row, otherwise one modified row. Each grid shows its own DataView filtered by row
 * state. OK accepts the chosen CPASO_ID values in ID1 and ID2 only when every required list has a
 * selection.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PObjects.blMergeData
{
    /// <summary>
    /// Выбор объектов из измененных данных формы сравнения: для объединения строк - удаленный
    /// объект (ID1) и добавленный (ID2), для сравнения значений - измененный объект (ID1).
    /// </summary>
    public class FormSelectRow : Form
    {
        private TypeActionSelect action;
        /// <summary>
        /// Filled on every OK click, even one that then fails the check, so the values are
        /// meaningful only after DialogResult.OK.
        /// </summary>
        public int ID1;
        public int ID2;

        public FormSelectRow(DataSet changes, TypeActionSelect action)
        {
            InitializeComponent();
            this.action = action;
            // The table is looked up by name in changes, so its rows carry the Added, Deleted and
            // Modified states the grids filter on.
            DataTable table = changes.Tables[DM.getInstance().getDataSet1().CP_ASSETS_OBJECT.TableName];

            if (action == TypeActionSelect.taMergeRow)
            {
                Text = "Объединение строк";
                lblFirst.Text = "Удаленный объект (текущие данные)";
                lblSecond.Text = "Добавленный объект (загруженные данные)";
                // A Deleted filter shows the original values of removed rows, since a deleted row
                // has no current version.
                InitGrid(gridFirst, table, DataViewRowState.Deleted);
                InitGrid(gridSecond, table, DataViewRowState.Added);
            }
            else
            {
                Text = "Сравнение значений";
                lblFirst.Text = "Измененный объект";
                // ModifiedCurrent shows the new values of edited rows.
                InitGrid(gridFirst, table, DataViewRowState.ModifiedCurrent);
                lblSecond.Visible = false;
                gridSecond.Visible = false;
            }
        }

        private static void InitGrid(DataGridView grid, DataTable table, DataViewRowState rowState)
        {
            grid.AutoGenerateColumns = false;
            grid.Columns.AddRange(new DataGridViewColumn[] {
                GlobalFunc.CreateTextBoxColumn(table.Columns["CPASO_ID"], false),
                GlobalFunc.CreateTextBoxColumn(table.Columns["CPASO_NAME"], true),
                GlobalFunc.CreateTextBoxColumn(table.Columns["CPASO_INVENTORY_NUMBER"], true),
                GlobalFunc.CreateTextBoxColumn(table.Columns["CPASO_CADASTRE_CODE"], true),
                GlobalFunc.CreateTextBoxColumn(table.Columns["FULL_ADRESS"], true) });
            // Indexes 1 and 4 are the name and address columns added above.
            grid.Columns[1].Width = 250;
            grid.Columns[4].Width = 250;
            DataView view = new DataView(table);
            // Each grid gets its own view, so the two state filters do not interfere.
            view.RowStateFilter = rowState;
            grid.DataSource = view;
        }

        /// <summary>
        /// Ключ объекта выбранной строки, 0 - строка не выбрана
        /// </summary>
        private static int GetID(DataGridView grid)
        {
            DataRowView row = GlobalFunc.FindCurrentRowInDataGridView(grid);
            return row == null ? 0 : Convert.ToInt32(row["CPASO_ID"]);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            ID1 = GetID(gridFirst);
            ID2 = action == TypeActionSelect.taMergeRow ? GetID(gridSecond) : 0;
            // In merge mode both lists need a selection; otherwise the form stays open with a
            // warning.
            if (ID1 == 0 || (action == TypeActionSelect.taMergeRow && ID2 == 0))
            {
                ShowMessageDialog.ShowWarning("Выберите объект в каждом списке.");
                return;
            }
            DialogResult = DialogResult.OK;
        }

        #region Код формы

        private Label lblFirst;
        private Label lblSecond;
        private DataGridView gridFirst;
        private DataGridView gridSecond;
        private Button btnOk;
        private Button btnCancel;

        private void InitializeComponent()
        {
            lblFirst = new Label();
            lblSecond = new Label();
            gridFirst = new DataGridView();
            gridSecond = new DataGridView();
            btnOk = new Button();
            btnCancel = new Button();
            SuspendLayout();

            lblFirst.AutoSize = true;
            lblFirst.Location = new System.Drawing.Point(12, 9);
            lblSecond.AutoSize = true;
            lblSecond.Location = new System.Drawing.Point(12, 214);
            foreach (DataGridView grid in new[] { gridFirst, gridSecond })
            {
                grid.AllowUserToAddRows = false;
                grid.AllowUserToDeleteRows = false;
                grid.ReadOnly = true;
                grid.MultiSelect = false;
                grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                grid.Size = new System.Drawing.Size(760, 170);
            }
            gridFirst.Location = new System.Drawing.Point(12, 28);
            gridFirst.Name = "gridFirst";
            gridSecond.Location = new System.Drawing.Point(12, 233);
            gridSecond.Name = "gridSecond";

            btnOk.Location = new System.Drawing.Point(566, 418);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(100, 28);
            btnOk.Text = "Выбрать";
            btnOk.Click += new EventHandler(btnOk_Click);
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(672, 418);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(100, 28);
            btnCancel.Text = "Отмена";

            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(784, 458);
            Controls.AddRange(new Control[] { lblFirst, gridFirst, lblSecond, gridSecond, btnOk, btnCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormSelectRow";
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
