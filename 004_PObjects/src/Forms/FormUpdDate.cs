/*
 * Sets one date on the date fields of the asset-object rows whose status code is "Actual". The
 * date can go to CPCST_DATE_AMOUNT_1, CPCST_DATE_AMOUNT_2 or both, as the two checkboxes choose.
 * The rows change only in the shared in-memory table, and the dialog reports how many rows
 * matched.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PObjects.Forms
{
    /// <summary>
    /// Замена даты оценки (дат первоначально-восстановительной и остаточной стоимости) у всех
    /// действующих объектов. Изменения сохраняются в базе вместе с остальными данными.
    /// </summary>
    public class FormUpdDate : Form
    {
        private readonly DateTimePicker dtpDate = new DateTimePicker();
        private readonly CheckBox chbAmount1 = new CheckBox();
        private readonly CheckBox chbAmount2 = new CheckBox();

        public FormUpdDate()
        {
            Label label = new Label { Text = "Новая дата", AutoSize = true, Location = new Point(12, 15) };
            dtpDate.Format = DateTimePickerFormat.Short;
            dtpDate.SetBounds(120, 12, 120, 20);
            chbAmount1.Text = "дата первоначально-восстановительной стоимости";
            chbAmount2.Text = "дата остаточной стоимости";
            chbAmount1.SetBounds(12, 42, 360, 20);
            chbAmount2.SetBounds(12, 66, 360, 20);
            // Both fields are offered for change by default, so a plain OK updates both dates.
            chbAmount1.Checked = chbAmount2.Checked = true;

            Button btnOK = new Button { Text = "OK" };
            Button btnCancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel };
            btnOK.SetBounds(216, 98, 75, 25);
            btnCancel.SetBounds(297, 98, 75, 25);
            btnOK.Click += btnOK_Click;

            Controls.AddRange(new Control[] { label, dtpDate, chbAmount1, chbAmount2, btnOK, btnCancel });
            Text = "Изменить дату";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(384, 135);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the calendar day is taken, so every updated row gets the same midnight value
            // whatever time the picker holds.
            DateTime date = dtpDate.Value.Date;
            int count = 0;
            foreach (DataSet1.CP_ASSETS_OBJECTRow row in DM.getInstance().tableAssetsObject)
            {
                // The deleted-row test must come first: reading values or the parent status row of
                // a deleted row throws, and the short-circuit order keeps those reads from
                // happening. Rows without a status row are skipped as well.
                if (row.RowState == DataRowState.Deleted || row.CP_OBJECT_STATUSRow == null || !row.CP_OBJECT_STATUSRow.dev_code.Equals("Actual"))
                    continue;
                if (chbAmount1.Checked)
                    row.CPCST_DATE_AMOUNT_1 = date;
                if (chbAmount2.Checked)
                    row.CPCST_DATE_AMOUNT_2 = date;
                // The count includes every matching row, even when both boxes are cleared and
                // nothing is written.
                count++;
            }
            ShowMessageDialog.ShowInformation(String.Format("Дата изменена у объектов: {0}", count));
            // The OK button has no DialogResult of its own, so the dialog closes only here, after
            // the rows have been changed.
            DialogResult = DialogResult.OK;
        }
    }
}
