/*
 * Startup dialog listing OKPO databases, each shown as its OKPO and Mail. The user opens or
 * changes the selected database or creates a new one, and the caller reads the choice from
 * GetResForm after the dialog closes. The three action buttons and a double click on an item all
 * go through Finish, which records the action with the selected entry and returns OK. Cancel
 * leaves no result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PObjects.Forms
{
    /// <summary>
    /// Выбор базы данных ОКПО при запуске: открыть выбранную, изменить ее настройки или создать новую.
    /// </summary>
    public class FormSelectDB : Form
    {
        /// <summary>
        /// Выбор пользователя: действие и ОКПО (для Create - null)
        /// </summary>
        public class ResultForm
        {
            public Action action;
            public OKPOInfo okpoInfo;
        }

        private readonly ListBox lbOKPO = new ListBox();
        private readonly Button btnOpen = new Button();
        private readonly Button btnUpdate = new Button();
        private ResultForm resForm;

        /// <summary>
        /// showList = false: в списке только ОКПО по умолчанию (последний, с которым работали, или первый).
        /// </summary>
        public FormSelectDB(List<OKPOInfo> list, bool showList, OKPOInfo defaultInfo)
        {
            Label label = new Label { Text = "Базы данных ОКПО:", AutoSize = true, Location = new Point(12, 9) };
            lbOKPO.SetBounds(12, 28, 300, 160);
            lbOKPO.FormattingEnabled = true;
            lbOKPO.Format += (s, e) => e.Value = ((OKPOInfo)e.ListItem).OKPO + "  " + ((OKPOInfo)e.ListItem).Mail;
            // Open and Change need a selected entry; Create does not, so it is never disabled.
            lbOKPO.SelectedIndexChanged += (s, e) => btnOpen.Enabled = btnUpdate.Enabled = lbOKPO.SelectedItem != null;
            lbOKPO.DoubleClick += (s, e) => { if (lbOKPO.SelectedItem != null) Finish(Action.Open); };

            Button btnCreate = new Button();
            Button btnCancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel };
            int y = 28;
            // The four buttons stack in one column 32 pixels apart, from y = 28 to y = 124.
            foreach (Button b in new[] { btnOpen, btnUpdate, btnCreate, btnCancel })
            {
                b.SetBounds(324, y, 110, 25);
                y += 32;
            }
            btnOpen.Text = "Открыть";
            btnUpdate.Text = "Изменить";
            btnCreate.Text = "Создать";
            btnOpen.Click += (s, e) => Finish(Action.Open);
            btnUpdate.Click += (s, e) => Finish(Action.Update);
            btnCreate.Click += (s, e) => Finish(Action.Create);

            Controls.AddRange(new Control[] { label, lbOKPO, btnOpen, btnUpdate, btnCreate, btnCancel });
            Text = "Выбор ОКПО";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(446, 200);
            AcceptButton = btnOpen;
            CancelButton = btnCancel;

            // With no default given, the first entry is used. An empty list with no default leaves
            // nothing selected, so only Create and Cancel work.
            OKPOInfo def = defaultInfo ?? (list.Count > 0 ? list[0] : null);
            if (showList)
                lbOKPO.Items.AddRange(list.ToArray());
            else if (def != null)
                lbOKPO.Items.Add(def);
            lbOKPO.SelectedItem = def;
            // Set directly because SelectedIndexChanged does not fire when the selection stays
            // empty, for example when the default is not among the listed items.
            btnOpen.Enabled = btnUpdate.Enabled = lbOKPO.SelectedItem != null;
        }

        private void Finish(Action action)
        {
            // For Create the OKPO is null whatever is selected.
            resForm = new ResultForm { action = action, okpoInfo = action == Action.Create ? null : (OKPOInfo)lbOKPO.SelectedItem };
            DialogResult = DialogResult.OK;
        }

        public ResultForm GetResForm()
        {
            // Null when the dialog was cancelled or closed without choosing an action.
            return resForm;
        }
    }
}
