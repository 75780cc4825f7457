using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace PObjects.Forms
{
    /// <summary>
    /// Настройки программы (SettingProgram.Setting): папка обмена, обмен почтой, адреса, сроки хранения
    /// пакетов и лога. OK записывает значения в настройки; сохраняет их в базе вызывающий.
    /// Почтовые серверы меняются в окне ОКПО (с проверкой почты), ОКПО здесь только показывается.
    /// </summary>
    public class FormSetting : Form
    {
        /// <summary>
        /// Свойство SettingProgram и его подпись
        /// </summary>
        private static readonly string[][] fields =
        {
            new[] { "okpo", "ОКПО" },
            new[] { "PATH_IMP_EXP", "Папка обмена данными" },
            new[] { "USE", "Обмен по почте" },
            new[] { "EMAIL_FENTEBEX", "E-mail МЗИО" },
            new[] { "EMAIL_SUB", "E-mail балансодержателя" },
            new[] { "PeriodClearPackage", "Хранить файлы пакетов, дней" },
            new[] { "fatal", "Хранить лог Fatal, дней" },
            new[] { "error", "Хранить лог Error, дней" },
            new[] { "warning", "Хранить лог Warning, дней" },
            new[] { "information", "Хранить лог Information, дней" },
            new[] { "debug", "Хранить лог Debug, дней" },
        };

        private readonly Dictionary<PropertyInfo, Control> editors = new Dictionary<PropertyInfo, Control>();

        public FormSetting()
        {
            SettingProgram setting = SettingProgram.Setting;
            int y = 12;
            foreach (string[] field in fields)
            {
                PropertyInfo property = typeof(SettingProgram).GetProperty(field[0]);
                object value = property.GetValue(setting, null);
                Control editor;
                if (property.PropertyType == typeof(bool))
                    editor = new CheckBox { Checked = (bool)value };
                else if (property.PropertyType == typeof(int))
                    editor = new NumericUpDown { Maximum = 3650, Value = Math.Min(Math.Max((int)value, 0), 3650) };
                else
                    editor = new TextBox { Text = (string)value, ReadOnly = field[0] == "okpo" };
                editor.SetBounds(210, y, 300, 20);
                editors.Add(property, editor);
                Controls.Add(new Label { Text = field[1], AutoSize = true, Location = new Point(12, y + 3) });
                Controls.Add(editor);
                y += 28;
            }

            Button btnOK = new Button { Text = "OK" };
            Button btnCancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel };
            btnOK.SetBounds(354, y + 8, 75, 25);
            btnCancel.SetBounds(435, y + 8, 75, 25);
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { btnOK, btnCancel });

            Text = "Настройки";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(522, y + 45);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SettingProgram setting = SettingProgram.Setting;
            foreach (KeyValuePair<PropertyInfo, Control> item in editors)
            {
                Control editor = item.Value;
                if (editor is NumericUpDown)
                {
                    // Under Mono, once a box has set its text to the text it already showed, it takes the next
                    // change (the first key typed) for its own and Value keeps the old number: the text is set anew
                    string text = editor.Text;
                    editor.Text = "";
                    editor.Text = text;
                }
                object value = editor is CheckBox ? ((CheckBox)editor).Checked
                             : editor is NumericUpDown ? (object)(int)((NumericUpDown)editor).Value
                             : editor.Text;
                item.Key.SetValue(setting, value, null);
            }
            DialogResult = DialogResult.OK;
        }
    }
}
