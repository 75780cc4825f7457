/*
 * Shows the fields of two versions of a record side by side and lets the user choose, per field,
 * which version's value to keep; the choices are collected into listResult when Apply is pressed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PObjects.blMergeData
{
    /// <summary>
    /// Значения полей двух версий объекта рядом: слева текущее, справа новое. По каждому полю
    /// отмечается, взять ли новое значение (по умолчанию остается текущее, в том числе ключ
    /// записи); выбор - в listResult.
    /// </summary>
    public class FormCompareColumns : Form
    {
        private Dictionary<string, MyClass> left;
        private Dictionary<string, MyClass> right;
        public Dictionary<string, MyClass> listResult;

        public FormCompareColumns(Dictionary<string, MyClass> left, Dictionary<string, MyClass> right)
        {
            InitializeComponent();
            this.left = left;
            this.right = right;

            foreach (KeyValuePair<string, MyClass> item in left)
            {
                // Rows follow the keys of left; a key missing from right throws here.
                string valueRight = right[item.Key].value;
                int i = grid.Rows.Add(item.Key, item.Value.value, valueRight, false);
                // Различающиеся значения выделяются цветом
                if (!item.Value.value.Equals(valueRight))
                    grid.Rows[i].DefaultCellStyle.BackColor = Color.MistyRose;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Commits a pending checkbox edit; otherwise the last click may not yet be in the cell
            // value.
            grid.EndEdit();
            listResult = new Dictionary<string, MyClass>();
            foreach (DataGridViewRow row in grid.Rows)
            {
                string key = row.Cells[0].Value.ToString();
                // An unchecked or null cell picks the left entry.
                listResult.Add(key, Convert.ToBoolean(row.Cells[3].Value) ? right[key] : left[key]);
            }
            // Setting DialogResult closes the modal form with OK; after Cancel, listResult stays
            // null.
            DialogResult = DialogResult.OK;
        }

        #region Код формы

        private DataGridView grid;
        private Button btnOk;
        private Button btnCancel;

        private void InitializeComponent()
        {
            grid = new DataGridView();
            btnOk = new Button();
            btnCancel = new Button();
            SuspendLayout();

            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grid.Location = new Point(12, 12);
            grid.Name = "grid";
            grid.RowHeadersVisible = false;
            grid.Size = new Size(760, 390);
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "colName", HeaderText = "Поле", ReadOnly = true, Width = 200 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "colLeft", HeaderText = "Текущее значение", ReadOnly = true, Width = 230 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "colRight", HeaderText = "Новое значение", ReadOnly = true, Width = 230 });
            grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "colTakeRight", HeaderText = "Взять новое", Width = 80 });

            btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOk.Location = new Point(566, 418);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(100, 28);
            btnOk.Text = "Применить";
            btnOk.Click += new EventHandler(btnOk_Click);
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(672, 418);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(100, 28);
            btnCancel.Text = "Отмена";

            CancelButton = btnCancel;
            ClientSize = new Size(784, 458);
            Controls.AddRange(new Control[] { grid, btnOk, btnCancel });
            Name = "FormCompareColumns";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Сравнение значений";
            ResumeLayout(false);
        }

        #endregion
    }
}
