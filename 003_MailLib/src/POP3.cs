using System.Collections.Generic;
using System.IO;
using MailKit.Net.Pop3;
using MailKit.Security;
using MimeKit;

namespace MailLib
{
    /// <summary>
    /// Получение писем по POP3 (MailKit)
    /// </summary>
    public class POP3
    {
        private readonly Pop3Client client = new Pop3Client();

        public void ConnectPOP(string host, int port, bool ssl, string login, string password)
        {
            client.Connect(host, port, ssl ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.None);
            client.Authenticate(login, password);
        }

        public List<POP3EmailMessage> ListMessages()
        {
            List<POP3EmailMessage> list = new List<POP3EmailMessage>();
            IList<int> sizes = client.GetMessageSizes();
            for (int i = 0; i < sizes.Count; i++)
                list.Add(new POP3EmailMessage { msgNumber = i + 1, msgSize = sizes[i] });
            return list;
        }

        /// <summary>
        /// Получает письмо и сохраняет его в dir под именем fileName (если оно задано). Если тема
        /// письма равна subject, его вложения сохраняются в папку MailCore (или в dir) и
        /// возвращается true.
        /// </summary>
        public bool RetrieveMessage(POP3EmailMessage message, string dir, string fileName, string subject)
        {
            MimeMessage mime = client.GetMessage(message.msgNumber - 1);
            message.msgRecived = true;
            if (!string.IsNullOrEmpty(fileName))
                mime.WriteTo(Path.Combine(dir, fileName));
            if (mime.Subject != subject)
                return false;

            string attachmentDir = string.IsNullOrEmpty(MailCore.AttachmentDir) ? dir : MailCore.AttachmentDir;
            foreach (MimeEntity entity in mime.Attachments)
            {
                MimePart part = entity as MimePart;
                string name = part == null ? null : Path.GetFileName(part.FileName);
                if (string.IsNullOrEmpty(name))
                    continue;
                using (FileStream stream = File.Create(Path.Combine(attachmentDir, name)))
                    part.Content.DecodeTo(stream);
            }
            return true;
        }

        /// <summary>
        /// Помечает письмо к удалению; сервер удаляет его при DisconnectPOP.
        /// </summary>
        public void DeleteMessage(POP3EmailMessage message)
        {
            client.DeleteMessage(message.msgNumber - 1);
        }

        public void DisconnectPOP()
        {
            client.Disconnect(true);
        }
    }
}
