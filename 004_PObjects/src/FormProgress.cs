/*
 * Shows a modal progress window for a BackgroundWorker and turns the worker's outcome into a
 * DialogResult and a ResultatAsyncWork. The constructor builds the controls and subscribes to the
 * worker's progress and completion events. Progress reports move the first or second bar, and
 * completion fills result and workResult. The window closes only after workResult is set: at once
 * if completion arrives while the window is visible, or in Shown if the work finished before the
 * window appeared. Dispose removes the worker subscriptions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PObjects
{
    /// <summary>
    /// Окно хода фоновой работы. Работа сообщает ReportProgress(процент, текст): текст
    /// SECOND_PROGRESS_BAR относит процент ко второй полосе, иной текст показывается над первой.
    /// Окно закрывается по завершении работы: OK - успешно, Cancel - отменена или с ошибкой.
    /// </summary>
    public class FormProgress : Form
    {
        /// <summary>
        /// Текст сообщения о ходе работы для второй полосы
        /// </summary>
        public const string SECOND_PROGRESS_BAR = "SecondPB";

        /// <summary>
        /// Результат работы (результат ее обработчика, либо отмена с сообщением об ошибке)
        /// </summary>
        public ResultatAsyncWork result = new ResultatAsyncWork();

        private readonly BackgroundWorker worker;
        private readonly Label lblMessage;
        private readonly ProgressBar progressBar1;
        private readonly ProgressBar progressBar2;
        private readonly Button btnCancel;
        /// <summary>
        /// None means the work is still running. FormClosing refuses to close while it stays None,
        /// and Shown applies it if completion came before the window was visible.
        /// </summary>
        private DialogResult workResult = DialogResult.None;

        /// <param name="mode">"visible" - вторая полоса видна сразу, иначе - с первым сообщением для нее</param>
        public FormProgress(BackgroundWorker worker, string caption, string mode)
        {
            this.worker = worker;
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(400, 125);

            lblMessage = new Label { Location = new Point(12, 9), Size = new Size(376, 20) };
            progressBar1 = new ProgressBar { Location = new Point(12, 32), Size = new Size(376, 20) };
            // Any other mode keeps the second bar hidden until the first SECOND_PROGRESS_BAR
            // report.
            progressBar2 = new ProgressBar { Location = new Point(12, 58), Size = new Size(376, 20), Visible = mode == "visible" };
            btnCancel = new Button { Text = "Отмена", Location = new Point(313, 88), Size = new Size(75, 25) };
            btnCancel.Click += btnCancel_Click;
            Controls.AddRange(new Control[] { lblMessage, progressBar1, progressBar2, btnCancel });

            worker.ProgressChanged += worker_ProgressChanged;
            worker.RunWorkerCompleted += worker_RunWorkerCompleted;
            Shown += FormProgress_Shown;
            FormClosing += FormProgress_FormClosing;
        }

        /// <summary>
        /// Вид первой и второй полосы
        /// </summary>
        public void SetStyle(ProgressBarStyle first, ProgressBarStyle second)
        {
            progressBar1.Style = first;
            progressBar2.Style = second;
        }

        private void FormProgress_Shown(object sender, EventArgs e)
        {
            // CancelAsync throws when the worker does not support cancellation, so the button is
            // hidden in that case.
            btnCancel.Visible = worker.WorkerSupportsCancellation;
            if (workResult != DialogResult.None)
                DialogResult = workResult;
        }

        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressBar.Value throws outside its default 0..100 range, so the percent is
            // clamped: 150 becomes 100 and -5 becomes 0.
            int value = Math.Max(0, Math.Min(100, e.ProgressPercentage));
            string message = e.UserState as string;
            if (message == SECOND_PROGRESS_BAR)
            {
                progressBar2.Visible = true;
                progressBar2.Value = value;
            }
            else
            {
                progressBar1.Value = value;
                if (message != null)
                    lblMessage.Text = message;
            }
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Error and Cancelled are checked before Result because reading e.Result throws when
            // the work failed or was cancelled.
            if (e.Error != null)
            {
                Logging.Logger.LogException(e.Error.Message, e.Error);
                result = new ResultatAsyncWork();
                result.setCancel(e.Error.Message);
                workResult = DialogResult.Cancel;
            }
            else if (e.Cancelled)
            {
                result = new ResultatAsyncWork();
                result.setCancel("Выполнение прервано.");
                workResult = DialogResult.Cancel;
            }
            else
            {
                // A null result, or one of another type, gives a default ResultatAsyncWork
                // instead.
                result = e.Result as ResultatAsyncWork ?? new ResultatAsyncWork();
                workResult = DialogResult.OK;
            }
            // workResult is set first so that FormClosing lets through the close this DialogResult
            // triggers.
            if (Visible)
                DialogResult = workResult;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Disabled so a repeated click cannot ask again; the window still waits for completion
            // before it closes.
            btnCancel.Enabled = false;
            worker.CancelAsync();
        }

        private void FormProgress_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Окно закрывается только по завершении работы
            e.Cancel = workResult == DialogResult.None;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                worker.ProgressChanged -= worker_ProgressChanged;
                worker.RunWorkerCompleted -= worker_RunWorkerCompleted;
            }
            base.Dispose(disposing);
        }
    }
}
