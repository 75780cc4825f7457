/*
 * Base dialog for picking rows from a read-only grid. A subclass calls InitList with a DataView,
 * the key column and column/header pairs. After the dialog closes with OK, the caller reads the
 * chosen keys with getListID. OK comes from the button or from a double-click on a row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PObjects.Forms.Search
{
    /// <summary>
    /// Выбор строк из списка: OK (или двойной щелчок) возвращает ключи выбранных строк.
    /// </summary>
    public class FormSelectList : Form
    {
        protected DM dm = DM.getInstance();
        protected DataGridView grid = new DataGridView();
        /// <summary>
        /// Set by InitList; getListID reads this column from each bound row.
        /// </summary>
        private string keyColumn;

        protected FormSelectList()
        {
            ClientSize = new Size(700, 450);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MinimizeBox = false;

            grid.SetBounds(8, 8, 684, 396);
            grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // With automatic columns off, only the columns named in InitList are shown.
            grid.AutoGenerateColumns = false;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.RowHeadersVisible = false;
            // A double-click on an empty grid has no current row and does not close the dialog.
            grid.DoubleClick += (sender, e) => { if (grid.CurrentRow != null) DialogResult = DialogResult.OK; };

            Button btnOk = new Button { Text = "Выбрать", DialogResult = DialogResult.OK };
            Button btnCancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel };
            btnOk.SetBounds(536, 414, 75, 25);
            btnCancel.SetBounds(617, 414, 75, 25);
            btnOk.Anchor = btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { grid, btnOk, btnCancel });
        }

        /// <summary>
        /// Список: представление, ключевой столбец и пары "столбец, заголовок" показываемых колонок
        /// </summary>
        protected void InitList(DataView view, string keyColumn, bool multiSelect, params string[] columns)
        {
            this.keyColumn = keyColumn;
            grid.MultiSelect = multiSelect;
            // The columns argument must alternate column name and header, so its length is even;
            // an odd length makes columns[i + 1] go out of range.
            for (int i = 0; i < columns.Length; i += 2)
            {
                DataGridViewTextBoxColumn col = GlobalFunc.CreateTextBoxColumn(view.Table.Columns[columns[i]], true);
                col.HeaderText = columns[i + 1];
                // The first listed column stretches to fill the spare width, and the others size
                // to their content.
                col.AutoSizeMode = i == 0 ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.AllCells;
                grid.Columns.Add(col);
            }
            grid.DataSource = view;
        }

        /// <summary>
        /// Ключи выбранных строк
        /// </summary>
        public List<int> getListID()
        {
            List<int> list = new List<int>();
            foreach (DataGridViewRow row in grid.SelectedRows)
                list.Add(Convert.ToInt32(((DataRowView)row.DataBoundItem)[keyColumn]));
            // If no whole row is selected but a current row exists, its key is returned alone. An
            // empty grid gives an empty list.
            if (list.Count == 0 && grid.CurrentRow != null)
                list.Add(Convert.ToInt32(((DataRowView)grid.CurrentRow.DataBoundItem)[keyColumn]));
            return list;
        }
    }
}
