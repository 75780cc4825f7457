using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace PObjects.Forms
{
    /// <summary>
    /// О программе: название, версия и описание из атрибутов сборки.
    /// </summary>
    public class AboutBox : Form
    {
        private AboutBox()
        {
            Assembly assembly = typeof(AboutBox).Assembly;
            // GetCustomAttribute returns null when an attribute is absent, and the label then
            // leaves out that paragraph instead of printing an empty one.
            var description = (AssemblyDescriptionAttribute)System.Attribute.GetCustomAttribute(assembly, typeof(AssemblyDescriptionAttribute));
            var copyright = (AssemblyCopyrightAttribute)System.Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute));

            Label label = new Label();
            label.Text = Properties.Resource_caption.frm_MainForm + "\r\n\r\nВерсия " + Application.ProductVersion
                + (description != null ? "\r\n\r\n" + description.Description : "")
                + (copyright != null ? "\r\n\r\n" + copyright.Copyright : "");
            label.SetBounds(12, 12, 360, 130);

            Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
            btnOK.SetBounds(297, 150, 75, 25);

            Controls.AddRange(new Control[] { label, btnOK });
            Text = "О программе";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(384, 187);
            // Enter and Esc both trigger the single OK button, so either key closes the dialog.
            AcceptButton = CancelButton = btnOK;
        }

        public static void ShowAbout()
        {
            using (AboutBox about = new AboutBox())
            {
                about.ShowDialog();
            }
        }
    }
}
