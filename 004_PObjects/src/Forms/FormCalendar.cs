/*
 * Borderless date picker that the caller positions, holding one MonthCalendar limited to a single
 * day. Choosing a date returns OK, Esc returns Cancel, and losing activation closes it.
 */
using System.Windows.Forms;

namespace PObjects.Forms
{
    /// <summary>
    /// Календарь, открываемый под кнопкой (Location задает вызывающий). Закрывается выбором даты,
    /// Esc или уходом фокуса.
    /// </summary>
    public class FormCalendar : Form
    {
        private readonly MonthCalendar calendar = new MonthCalendar();

        public FormCalendar()
        {
            calendar.MaxSelectionCount = 1;
            calendar.DateSelected += (s, e) => { DialogResult = DialogResult.OK; };
            Controls.Add(calendar);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            // KeyPreview lets the form see Esc before the focused calendar takes it.
            KeyPreview = true;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) DialogResult = DialogResult.Cancel; };
            Deactivate += (s, e) => Close();
            ClientSize = calendar.Size;
        }
    }
}
