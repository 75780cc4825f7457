/*
 * Builds the condition for one column from an operation and a typed value. The list of operations
 * depends on the column type: text columns get quoted LIKE and equality forms, and other types get
 * unquoted comparisons. On OK the value is escaped for LIKE or converted from the user's culture
 * into invariant text. It is then put into the chosen format through a one-parameter
 * DynamicFilter.Filter, and the result is kept in operatorExpr. The form is built only through
 * ShowFormSearch, which copies the results back to the caller's ref arguments on OK.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DynamicFilter;

namespace PObjects.Forms.Search
{
    /// <summary>
    /// Условие отбора по одному полю: операция и значение. Условие строит DynamicFilter.Filter из одного
    /// параметра, без имени поля: вызывающий приписывает его к имени колонки в RowFilter.
    /// </summary>
    public class FormSearch : Form
    {
        /// <summary>
        /// Each item is a two-element array from the operation tables below: the name shown to the
        /// user and the condition format.
        /// </summary>
        private readonly ComboBox cbOperation = new ComboBox();
        private readonly TextBox tbValue = new TextBox();
        private readonly Type columnType;
        /// <summary>
        /// Set only after a successful OK; a rejected value leaves it unset.
        /// </summary>
        private string operatorExpr;

        private FormSearch(string caption, string label, Type columnType, string value)
        {
            this.columnType = columnType;

            Label lblOperation = new Label { Text = "Условие", AutoSize = true, Location = new Point(12, 15) };
            Label lblValue = new Label { Text = label, AutoSize = true, Location = new Point(12, 45) };
            cbOperation.DropDownStyle = ComboBoxStyle.DropDownList;
            cbOperation.SetBounds(100, 12, 260, 21);
            // Only string columns get the text operations; every other type, such as int, decimal
            // or DateTime, gets the comparison list.
            foreach (string[] op in columnType == typeof(string) ? textOperations : valueOperations)
                cbOperation.Items.Add(op);
            cbOperation.FormattingEnabled = true;
            // The list holds arrays, so the Format handler shows only the first element, the
            // operation name.
            cbOperation.Format += (s, e) => e.Value = ((string[])e.ListItem)[0];
            // The value box is disabled for formats without {0}, such as " IS NULL". The handler
            // is attached before index 0 is selected, so the initial state is set by the same
            // rule.
            cbOperation.SelectedIndexChanged += (s, e) => tbValue.Enabled = ((string[])cbOperation.SelectedItem)[1].Contains("{0}");
            cbOperation.SelectedIndex = 0;
            tbValue.SetBounds(100, 42, 260, 20);
            tbValue.Text = value;

            Button btnOK = new Button { Text = "OK" };
            Button btnCancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel };
            btnOK.SetBounds(204, 75, 75, 25);
            btnCancel.SetBounds(285, 75, 75, 25);
            btnOK.Click += btnOK_Click;

            Controls.AddRange(new Control[] { lblOperation, cbOperation, lblValue, tbValue, btnOK, btnCancel });
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(372, 112);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Операции: название и формат условия ({0} - значение).
        /// </summary>
        private static readonly string[][] textOperations =
        {
            new[] { "содержит", " LIKE '%{0}%'" },
            new[] { "начинается с", " LIKE '{0}%'" },
            new[] { "равно", " = '{0}'" },
            new[] { "не равно", " <> '{0}'" },
            new[] { "не заполнено", " IS NULL" },
        };

        private static readonly string[][] valueOperations =
        {
            new[] { "равно", " = {0}" },
            new[] { "не равно", " <> {0}" },
            new[] { "больше", " > {0}" },
            new[] { "меньше", " < {0}" },
            new[] { "не меньше", " >= {0}" },
            new[] { "не больше", " <= {0}" },
            new[] { "не заполнено", " IS NULL" },
        };

        private void btnOK_Click(object sender, EventArgs e)
        {
            string[] op = (string[])cbOperation.SelectedItem;
            string literal = tbValue.Text;
            // For LIKE formats, wildcard characters in the text become literal. For example, 50%
            // becomes 50[%], so "содержит" searches for the percent sign itself.
            if (op[1].Contains("LIKE"))
                literal = GlobalFunc.EscapeLikeWildcards(literal);
            // String columns keep the text as typed. For other types the trimmed text is parsed in
            // the current culture and written in invariant form. For example, a decimal typed as
            // 1,5 under a comma-decimal culture becomes 1.5, and a DateTime becomes #MM/dd/yyyy#.
            if (op[1].Contains("{0}") && columnType != typeof(string))
            {
                try
                {
                    // Значение вводится в формате пользователя, в условие пишется в формате выражений DataColumn
                    object typed = Convert.ChangeType(tbValue.Text.Trim(), columnType, CultureInfo.CurrentCulture);
                    literal = typed is DateTime
                        ? ((DateTime)typed).ToString("#MM'/'dd'/'yyyy#", CultureInfo.InvariantCulture)
                        : Convert.ToString(typed, CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    // Returning without setting DialogResult keeps the dialog open, so the user
                    // can correct the value.
                    ShowMessageDialog.ShowWarning("Значение \"" + tbValue.Text + "\" не подходит для этого поля");
                    return;
                }
            }

            Filter filter = new Filter();
            // The parameter has no field name, so the condition comes out without a column and the
            // caller prefixes the column name.
            filter.AddParameter(new FilterParam { PredicateValue = "", FieldName = "", OperationName = op[1], Value = literal });
            operatorExpr = filter.getfilter();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Показывает окно условия. OK: value - введенное значение, operatorExpr - условие для приписки к имени
        /// колонки, about - название операции.
        /// </summary>
        public static DialogResult ShowFormSearch(string caption, string label, Type columnType, ref string value, ref string operatorExpr, ref string about)
        {
            // The results are read inside the using block, before the form and its controls are
            // disposed.
            using (FormSearch form = new FormSearch(caption, label, columnType, value))
            {
                DialogResult result = form.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // When the operation takes no value, the returned value is empty rather than
                    // the stale text left in the box.
                    value = form.tbValue.Enabled ? form.tbValue.Text : "";
                    operatorExpr = form.operatorExpr;
                    about = ((string[])form.cbOperation.SelectedItem)[0];
                }
                return result;
            }
        }
    }
}
