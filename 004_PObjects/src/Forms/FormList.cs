/*
 * Builds a read-only summary grid of the objects whose status dev code is "Actual". They are
 * grouped by CPPRT_NAME, each group showing its count and the sums of Amount_1 and Amount_2, and a
 * totals row follows the groups.
 */
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PObjects.Forms
{
    /// <summary>
    /// Перечень действующих объектов (статус "Actual") по типам: количество и суммы стоимостей,
    /// посчитанные как итоги под таблицей объектов главного окна.
    /// </summary>
    public class FormList : Form
    {
        public FormList()
        {
            DataTable list = new DataTable();
            list.Columns.Add("Тип объекта", typeof(string));
            list.Columns.Add("Количество", typeof(int));
            list.Columns.Add("Пер.-вост. стоимость", typeof(decimal));
            list.Columns.Add("Остаточная стоимость", typeof(decimal));

            // Deleted rows are skipped before any field is read, since reading current values of a
            // deleted DataRow throws. Rows without a linked status row are skipped too. A null
            // CPPRT_NAME groups under an empty name, which sorts first.
            var groups = DM.getInstance().tableAssetsObject
                .Where(r => r.RowState != DataRowState.Deleted && r.CP_OBJECT_STATUSRow != null && r.CP_OBJECT_STATUSRow.dev_code.Equals("Actual"))
                .GroupBy(r => r.IsNull("CPPRT_NAME") ? "" : r["CPPRT_NAME"].ToString())
                .OrderBy(g => g.Key);
            foreach (var g in groups)
                list.Rows.Add(g.Key, g.Count(), g.Sum(r => r.Amount_1()), g.Sum(r => r.Amount_2()));
            // Totals are summed over the rows already added, so this must run after the loop. For
            // example, groups with counts 3 and 2 give a total of 5, and with no groups every
            // total is 0.
            list.Rows.Add("Итого", list.AsEnumerable().Sum(r => r.Field<int>(1)),
                list.AsEnumerable().Sum(r => r.Field<decimal>(2)), list.AsEnumerable().Sum(r => r.Field<decimal>(3)));

            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.DataSource = list;
            Button btnClose = new Button { Text = "Закрыть", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Controls.Add(grid);
            Controls.Add(btnClose);
            CancelButton = btnClose;

            Text = "Перечень объектов по типам";
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new Size(640, 360);
        }
    }
}
