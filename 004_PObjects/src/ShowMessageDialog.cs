/*
 * Shows modal message boxes with fixed Russian captions and icons, and writes each message to the
 * shared Logger. Information and warning boxes log at their own levels, errors log as exceptions,
 * and questions are not logged.
 */
using System.Windows.Forms;
using Logging;

namespace PObjects
{
    class ShowMessageDialog
    {
        private const string captionWarning = "Внимание";
        private const string captionInformation = "Информация";
        private const string captionQuestion = "Вопрос";
        private const string captionError = "Ошибка";

        public static DialogResult ShowInformation(string message)
        {
            // MessageBox.Show blocks until the user closes the box, so the log entry is written
            // only after that.
            DialogResult r = MessageBox.Show(message, captionInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);

            Logger.LogInfo(message);

            return r;
        }

        public static DialogResult ShowWarning(string message)
        {
            DialogResult r = MessageBox.Show(message, captionWarning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            
            Logger.LogWarning(message);

            return r;
        }

        public static DialogResult ShowQuestion(string message, MessageBoxButtons buttons)
        {
            return MessageBox.Show(message, captionQuestion, buttons, MessageBoxIcon.Question);
        }

        public static DialogResult ShowError(string message, System.Exception e, MessageBoxButtons buttons)
        {
            DialogResult r = MessageBox.Show(message, captionError, buttons, MessageBoxIcon.Error);

            // A null exception falls back to the message-only overload, so the error is logged
            // either way.
            if (e != null)
            {
                Logger.LogException(message, e);
            }

            else
            {
                Logger.LogException(message);
            }

            return r;
        }
    }
}
