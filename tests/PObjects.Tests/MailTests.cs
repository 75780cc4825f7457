using System;
using System.IO;
using System.Net.Mail;
using System.Threading;
using MailLib;
using Xunit;

namespace PObjects.Tests
{
    // Needs the local mail server of stubs/mailserver/start.sh (test.sh starts it); the tests that use
    // its mailboxes share one collection, so that none deletes another's letters while it runs.
    [Collection("Mail")]
    public class MailTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "mail_" + Guid.NewGuid().ToString("N"));

        public MailTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        [Fact]
        public void LetterSentBySmtpLeavesItsAttachmentInTheMailCoreFolder()
        {
            var config = new MailConfig { SmtpHost = "127.0.0.1", SmtpPort = 2525, Pop3Host = "127.0.0.1", Pop3Port = 1110,
                Login = "registry@pobjects.test", Password = "registry" };
            string subject = "ru.kazan.fentebex " + Guid.NewGuid().ToString("N");
            byte[] data = new byte[100000];
            new Random(1).NextBytes(data);
            string file = Path.Combine(dir, "pack.p00");
            File.WriteAllBytes(file, data);
            string received = Path.Combine(dir, "1_Mail");
            Directory.CreateDirectory(received);

            using (var mm = new MailMessage("subject@pobjects.test", "registry@pobjects.test") { Subject = subject, Body = "" })
            {
                mm.Attachments.Add(new Attachment(file, "application/zip"));
                new MailCore(received).sendMail(config, mm);
            }

            bool found = false;
            for (int i = 0; i < 50 && !found; i++)
            {
                Thread.Sleep(200);
                var pop3 = new POP3();
                pop3.ConnectPOP(config.Pop3Host, config.Pop3Port, config.Pop3SSL, config.Login, config.Password);
                foreach (POP3EmailMessage message in pop3.ListMessages())
                    if (pop3.RetrieveMessage(message, dir, "MailMes_1.eml", subject))
                    {
                        found = true;
                        pop3.DeleteMessage(message);
                    }
                pop3.DisconnectPOP();
            }
            Assert.True(found);
            Assert.Equal(data, File.ReadAllBytes(Path.Combine(received, "pack.p00")));
            Assert.True(File.Exists(Path.Combine(dir, "MailMes_1.eml")));
        }
    }
}
