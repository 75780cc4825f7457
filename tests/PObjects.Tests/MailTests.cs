/*
 * Tests mail against a local server: the mail check of Common with right and wrong ports, and an
 * application sent from the subject's side and loaded on the registry side. MailOn fills the
 * shared SettingProgram with a mailbox, and RegistryLetters reads and empties the registry
 * office's mailbox over POP3. The exchange helper from ExchangeTests supplies the databases and
 * applications, and it is disposed with this class.
 */
using System;
using System.Linq;
using System.Threading;
using MailLib;
using PObjects.blLoadUnload;
using PObjects.blMail;
using PObjects.CommonClass;
using PObjects.Utils;
using Xunit;

namespace PObjects.Tests
{
    // Needs the local mail server of stubs/mailserver/start.sh (test.sh starts it). The mailbox tests
    // share the collection of the database tests, as the package test needs both.
    [Collection("Database")]
    public class MailTests : IDisposable
    {
        private readonly ExchangeTests exchange = new ExchangeTests();

        public void Dispose() { exchange.Dispose(); }

        /// <summary>
        /// 2525 and 1110 are the server's SMTP and POP3 ports. A wrong SMTP port expects the SMTP
        /// message. A wrong POP3 port, with SMTP right, expects the POP3 one. Each message is
        /// followed by CRLF and more text.
        /// </summary>
        [Theory]
        [InlineData(2525, 1110, null)]
        [InlineData(2526, 1110, "Не удалось отправить тестовое письмо по SMTP")]
        [InlineData(2525, 1111, "Не удалось подключиться к серверу POP3")]
        public void TestMailPassesOnlyWithTheServersPorts(int smtpPort, int pop3Port, string error)
        {
            var setting = new DTO_SettingMail { EMailSub = "subject@pobjects.test" };
            setting.SMTP.Host = setting.POP3.Host = "127.0.0.1";
            setting.SMTP.Port = smtpPort;
            setting.POP3.Port = pop3Port;
            setting.POP3.User = "subject@pobjects.test";
            setting.POP3.Password = "subject";
            if (error == null)
                Assert.True(Common.TestMail(setting));
            else
                Assert.StartsWith(error + "\r\n", Assert.ThrowsAny<Exception>(() => Common.TestMail(setting)).Message);
        }

        /// <summary>Mail on, through the local server, as the mailbox name (its password).</summary>
        private static void MailOn(string name)
        {
            SettingProgram p = SettingProgram.Setting;
            p.USE = true;
            p.EMAIL_SUB = p.POP3_USER = name + "@pobjects.test";
            p.POP3_PASSWORD = name;
            p.EMAIL_FENTEBEX = "registry@pobjects.test";
            p.SERVER_SMTP = p.SERVER_POP3 = "127.0.0.1";
            p.SMTP_PORT = 2525;
            p.POP3_PORT = 1110;
        }

        /// <summary>The letters in the registry office's mailbox; clear deletes them.</summary>
        private static int RegistryLetters(bool clear)
        {
            var pop3 = new POP3();
            pop3.ConnectPOP("127.0.0.1", 1110, false, "registry@pobjects.test", "registry");
            // The count is taken before any deletion, so clearing still returns how many letters
            // there were.
            var letters = pop3.ListMessages();
            if (clear)
                letters.ForEach(pop3.DeleteMessage);
            pop3.DisconnectPOP();
            return letters.Count;
        }

        [Fact]
        public void ApplicationSentByMailIsReceivedAndLoaded()
        {
            // Empties the registry mailbox so only this test's letters are counted.
            RegistryLetters(true);
            exchange.OpenNewBase();
            MailOn("subject");
            DataSet1.OR_DOCUMENTRow sent = exchange.AddApplication();
            string expected = ExchangeTests.Text(sent);
            Guid guid = sent.IE_GUID;
            var unload = new UnloadToFENTEBEX();
            unload.onMessage += (step, message) => { };
            unload.UnloadDoc(sent);
            // Polls for up to 50 × 200 ms, about ten seconds, until the two letters of the upload
            // arrive.
            for (int i = 0; i < 50 && RegistryLetters(false) < 2; i++)
                Thread.Sleep(200);
            Assert.Equal(2, RegistryLetters(false));

            // A second base is opened for the registry side. The document is then found there by
            // its IE_GUID and compared by text with what was sent.
            exchange.OpenNewBase();
            MailOn("registry");
            new ImportData().Import();
            new LoadPackage().Load();

            DM dm = DM.getInstance();
            dm.FillDataSet_1();
            Assert.Equal(expected, ExchangeTests.Text(dm.tableDocument.Single(d => d.IE_GUID == guid)));
        }
    }
}
