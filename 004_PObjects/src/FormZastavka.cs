/*
 * Splash window shown while a BackgroundWorker runs the startup work. The constructor lays out the
 * caption, version, a marquee bar and a stage label, then subscribes to the worker. Each progress
 * report with a UserState replaces the stage text, and completion stores result, marks isCompleted
 * and closes the window. OnShown closes it again when completion arrived before the window
 * appeared.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PObjects
{
    /// <summary>
    /// Заставка: показывается, пока BackgroundWorker выполняет работу, пишет название текущего этапа
    /// (UserState из ReportProgress) и закрывается по завершении работы. result - результат работы
    /// (ResultatAsyncWork); если работа упала, result - отмена с текстом ошибки.
    /// </summary>
    public class FormZastavka : Form
    {
        /// <summary>
        /// Holds e.Result unchanged on success, whatever its type and even if null, or a cancelled
        /// ResultatAsyncWork carrying the error text or an interruption message.
        /// </summary>
        public object result;

        private readonly Label lblStage;
        private bool isCompleted;

        public FormZastavka(BackgroundWorker bw)
        {
            Label lblCaption = new Label();
            lblCaption.Text = Properties.Resource_caption.frm_MainForm;
            lblCaption.Font = new Font(Font.FontFamily, 12F, FontStyle.Bold);
            lblCaption.TextAlign = ContentAlignment.MiddleCenter;
            lblCaption.SetBounds(10, 20, 400, 30);

            Label lblVersion = new Label();
            lblVersion.Text = "Версия " + Application.ProductVersion;
            lblVersion.TextAlign = ContentAlignment.MiddleCenter;
            lblVersion.SetBounds(10, 55, 400, 20);

            ProgressBar progressBar = new ProgressBar();
            progressBar.Style = ProgressBarStyle.Marquee;
            progressBar.SetBounds(20, 90, 380, 18);

            lblStage = new Label();
            lblStage.Text = "Запуск программы...";
            lblStage.SetBounds(20, 115, 380, 20);

            Controls.AddRange(new Control[] { lblCaption, lblVersion, progressBar, lblStage });
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 150);
            Text = Properties.Resource_caption.frm_MainForm;

            bw.ProgressChanged += bw_ProgressChanged;
            bw.RunWorkerCompleted += bw_RunWorkerCompleted;
        }

        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // A report without UserState keeps the previous stage text.
            if (e.UserState != null)
                lblStage.Text = e.UserState.ToString();
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Checked before reading e.Result, which throws for a failed or cancelled run.
            if (e.Error != null || e.Cancelled)
            {
                ResultatAsyncWork resultat = new ResultatAsyncWork();
                resultat.setCancel(e.Error != null ? e.Error.Message : "Выполнение прервано");
                result = resultat;
            }
            else
            {
                result = e.Result;
            }
            // Set before Close so OnShown can repeat the close if the window was not yet shown.
            isCompleted = true;
            Close();
        }

        /// <summary>
        /// Работа могла завершиться раньше, чем окно было создано: тогда оно закрывается сразу.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (isCompleted)
                Close();
        }
    }
}
