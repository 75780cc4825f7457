// Stand-in for the EWS Managed API (Microsoft.Exchange.WebServices.Data): items, e-mail messages,
// addresses and file attachments, with only the members the program calls. Save puts a message into
// the Drafts of the service's mailbox, Send delivers it to each recipient's Inbox (MailStore.cs).
using System;
using System.Collections.ObjectModel;
using System.IO;

namespace Microsoft.Exchange.WebServices.Data
{
    public enum DeleteMode { HardDelete }

    public sealed class ItemId
    {
        internal ItemId(string dir)
        {
            Dir = dir;
            UniqueId = Path.GetFileName(dir);
        }

        public string UniqueId { get; private set; }
        internal string Dir { get; private set; }

        public override string ToString() { return UniqueId; }
    }

    public class Item
    {
        internal Item(ExchangeService service) { Service = service; }

        public ItemId Id { get; internal set; }
        internal ExchangeService Service { get; private set; }
    }

    public sealed class MessageBody
    {
        private MessageBody(string text) { Text = text; }

        public string Text { get; private set; }

        public static implicit operator MessageBody(string text) { return new MessageBody(text); }

        public override string ToString() { return Text; }
    }

    public sealed class EmailAddress
    {
        public EmailAddress(string name, string address)
        {
            Name = name;
            Address = address;
        }

        public string Name { get; private set; }
        public string Address { get; private set; }

        public override string ToString()
        {
            return string.IsNullOrEmpty(Name) ? Address : Name + " <" + Address + ">";
        }
    }

    public sealed class EmailAddressCollection : Collection<EmailAddress> { }

    public abstract class Attachment
    {
        public string Name { get; internal set; }
    }

    public sealed class FileAttachment : Attachment
    {
        private byte[] content;

        internal FileAttachment(string name, string filePath)
        {
            Name = name;
            FilePath = filePath;
        }

        internal string FilePath { get; private set; }

        public void Load()
        {
            content = File.ReadAllBytes(FilePath);
        }

        public void Load(string fileName)
        {
            File.WriteAllBytes(fileName, content ?? File.ReadAllBytes(FilePath));
        }
    }

    public sealed class AttachmentCollection : Collection<Attachment>
    {
        public FileAttachment AddFileAttachment(string name, string fileName)
        {
            FileAttachment attachment = new FileAttachment(name, fileName);
            Add(attachment);
            return attachment;
        }
    }

    public class EmailMessage : Item
    {
        private readonly EmailAddressCollection toRecipients = new EmailAddressCollection();
        private readonly AttachmentCollection attachments = new AttachmentCollection();

        public EmailMessage(ExchangeService service) : base(service) { }

        public string Subject { get; set; }
        public MessageBody Body { get; set; }
        public EmailAddress From { get; internal set; }
        public EmailAddressCollection ToRecipients { get { return toRecipients; } }
        public AttachmentCollection Attachments { get { return attachments; } }
        public bool HasAttachments { get { return attachments.Count > 0; } }
        public DateTime DateTimeReceived { get; internal set; }

        public static EmailMessage Bind(ExchangeService service, ItemId id)
        {
            service.Trace("EwsRequest", "GetItem " + id);
            return MailStore.Read(service, id.Dir);
        }

        /// <summary>
        /// Bind has read the whole message already.
        /// </summary>
        public void Load(PropertySet propertySet)
        {
            // The property set is ignored and nothing is fetched here; in EWS, Load asks the
            // server for the properties the set names.
            Service.Trace("EwsRequest", "GetItem " + Id);
        }

        public void Save()
        {
            Service.Trace("EwsRequest", "CreateItem Drafts " + Subject);
            Id = new ItemId(MailStore.Write(this, Service.Mailbox, WellKnownFolderName.Drafts, DateTime.Now));
        }

        public void Send()
        {
            Service.Trace("EwsRequest", "SendItem " + Subject);
            From = new EmailAddress(null, Service.Mailbox);
            foreach (EmailAddress recipient in toRecipients)
                MailStore.Write(this, recipient.Address, WellKnownFolderName.Inbox, DateTime.Now);
            if (Id != null)
                Delete(DeleteMode.HardDelete);
        }

        public void Delete(DeleteMode deleteMode)
        {
            Service.Trace("EwsRequest", "DeleteItem " + Id);
            // The delete mode is not looked at: the item's folder and its attachment copies are
            // removed from disk at once.
            Directory.Delete(Id.Dir, true);
            Id = null;
        }
    }
}
