using System.Net;
using System.Net.Mail;

namespace MailLib
{
    /// <summary>
    /// Отправка писем по SMTP и проверка подключения к POP3
    /// </summary>
    public class MailCore
    {
        /// <summary>
        /// Папка, куда POP3.RetrieveMessage сохраняет вложения подходящих писем; пустая строка -
        /// рядом с самим письмом.
        /// </summary>
        internal static string AttachmentDir = "";

        public MailCore(string dir)
        {
            AttachmentDir = dir ?? "";
        }

        /// <summary>
        /// Отправляет письмо; при ошибке бросает исключение SmtpClient.
        /// </summary>
        public void sendMail(MailConfig config, MailMessage message)
        {
            using (SmtpClient smtp = new SmtpClient(config.SmtpHost, config.SmtpPort))
            {
                smtp.EnableSsl = config.SmtpSSL;
                smtp.Credentials = new NetworkCredential(config.Login, config.Password);
                smtp.Send(message);
            }
        }

        /// <summary>
        /// Подключается к серверу POP3 с учетной записью и отключается; при ошибке бросает исключение.
        /// </summary>
        public bool TestConnectPop3(MailConfig config)
        {
            POP3 pop3 = new POP3();
            pop3.ConnectPOP(config.Pop3Host, config.Pop3Port, config.Pop3SSL, config.Login, config.Password);
            pop3.DisconnectPOP();
            return true;
        }
    }
}
