// Stand-in for the Exchange server's mail store: each mailbox is a folder of the root (the
// environment variable EWS_STORE_DIR, else ExchangeStore beside the program) named by its address,
// with the folders Inbox and Drafts; each message is a folder with message.xml and its attachments.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Exchange.WebServices.Data
{
    internal static class MailStore
    {
        internal static string Root
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("EWS_STORE_DIR");
                return string.IsNullOrEmpty(dir) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExchangeStore") : dir;
            }
        }

        internal static string FolderPath(string mailbox, WellKnownFolderName folder)
        {
            return Path.Combine(Root, mailbox.ToLowerInvariant(), folder.ToString());
        }

        /// <summary>
        /// The messages of the folder, oldest first.
        /// </summary>
        internal static IEnumerable<EmailMessage> List(ExchangeService service, string mailbox, WellKnownFolderName folder)
        {
            string path = FolderPath(mailbox, folder);
            if (!Directory.Exists(path))
                return Enumerable.Empty<EmailMessage>();
            // message.xml is written last: a message still being written is left out.
            return Directory.GetDirectories(path).Where(d => File.Exists(Path.Combine(d, "message.xml")))
                .OrderBy(d => d, StringComparer.Ordinal).Select(d => Read(service, d)).ToList();
        }

        /// <summary>
        /// Writes the message with copies of its attachments as a new item of the folder; returns
        /// the item's folder.
        /// </summary>
        internal static string Write(EmailMessage message, string mailbox, WellKnownFolderName folder, DateTime received)
        {
            string dir = Path.Combine(FolderPath(mailbox, folder), DateTime.UtcNow.Ticks.ToString("D19") + "_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            XElement xml = new XElement("Message",
                new XAttribute("Subject", message.Subject ?? ""),
                new XAttribute("Body", message.Body == null ? "" : message.Body.Text ?? ""),
                new XAttribute("Received", received.ToString("o")),
                message.From == null ? null : Address("From", message.From),
                message.ToRecipients.Select(a => Address("To", a)));
            int i = 0;
            foreach (FileAttachment attachment in message.Attachments)
            {
                File.Copy(attachment.FilePath, Path.Combine(dir, i++.ToString()));
                xml.Add(new XElement("Attachment", new XAttribute("Name", attachment.Name)));
            }
            xml.Save(Path.Combine(dir, "message.xml"));
            return dir;
        }

        internal static EmailMessage Read(ExchangeService service, string dir)
        {
            XElement xml = XElement.Load(Path.Combine(dir, "message.xml"));
            EmailMessage message = new EmailMessage(service);
            message.Id = new ItemId(dir);
            message.Subject = (string)xml.Attribute("Subject");
            message.Body = (string)xml.Attribute("Body");
            message.DateTimeReceived = DateTime.Parse((string)xml.Attribute("Received"), null, DateTimeStyles.RoundtripKind);
            XElement from = xml.Element("From");
            if (from != null)
                message.From = ReadAddress(from);
            foreach (XElement to in xml.Elements("To"))
                message.ToRecipients.Add(ReadAddress(to));
            int i = 0;
            foreach (XElement attachment in xml.Elements("Attachment"))
                message.Attachments.Add(new FileAttachment((string)attachment.Attribute("Name"), Path.Combine(dir, i++.ToString())));
            return message;
        }

        private static XElement Address(string element, EmailAddress address)
        {
            return new XElement(element, new XAttribute("Name", address.Name ?? ""), new XAttribute("Address", address.Address ?? ""));
        }

        private static EmailAddress ReadAddress(XElement element)
        {
            return new EmailAddress((string)element.Attribute("Name"), (string)element.Attribute("Address"));
        }
    }
}
