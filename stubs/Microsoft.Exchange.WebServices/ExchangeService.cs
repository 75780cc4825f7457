// Stand-in for the EWS Managed API (Microsoft.Exchange.WebServices.Data), with only the members the
// program calls. The service works on one mailbox of the folder store (MailStore.cs): the address
// found by AutodiscoverUrl, else the user name of the credentials. No server is contacted.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;

namespace Microsoft.Exchange.WebServices.Data
{
    public enum ExchangeVersion { Exchange2013_SP1 }

    public enum WellKnownFolderName { Inbox, Drafts }

    public interface ITraceListener
    {
        void Trace(string traceType, string traceMessage);
    }

    public abstract class ExchangeCredentials
    {
        internal abstract string User { get; }
    }

    public sealed class WebCredentials : ExchangeCredentials
    {
        private readonly string user;

        public WebCredentials(string username, string password)
        {
            // The password is dropped and only the user name is kept, unlike WebCredentials in
            // EWS, which sends both to the server.
            user = username;
        }

        internal override string User { get { return user; } }
    }

    public class ExchangeService
    {
        private string mailbox;

        public ExchangeService()
        {
            RequestedServerVersion = ExchangeVersion.Exchange2013_SP1;
            Timeout = 100000;
        }

        public ExchangeCredentials Credentials { get; set; }
        public bool TraceEnabled { get; set; }
        public ITraceListener TraceListener { get; set; }
        public int Timeout { get; set; }
        public Uri Url { get; set; }
        public ExchangeVersion RequestedServerVersion { get; private set; }

        /// <summary>
        /// The mailbox of the address becomes the one the service works on; its folder is the URL.
        /// </summary>
        public void AutodiscoverUrl(string emailAddress)
        {
            Trace("AutodiscoverRequest", emailAddress);
            CheckCredentials();
            mailbox = new MailAddress(emailAddress).Address;
            Url = new Uri(MailStore.FolderPath(mailbox, WellKnownFolderName.Inbox));
        }

        public FindItemsResults<Item> FindItems(WellKnownFolderName folderName, ViewBase view)
        {
            return FindItems(folderName, null, view);
        }

        public FindItemsResults<Item> FindItems(WellKnownFolderName folderName, SearchFilter searchFilter, ViewBase view)
        {
            Trace("EwsRequest", "FindItem " + folderName + " " + Mailbox);
            ItemView itemView = (ItemView)view;
            List<Item> found = MailStore.List(this, Mailbox, folderName)
                .Where(m => searchFilter == null || searchFilter.Matches(m)).Cast<Item>().ToList();
            FindItemsResults<Item> results = new FindItemsResults<Item>();
            foreach (Item item in found.Skip(itemView.Offset).Take(itemView.PageSize))
                results.Items.Add(item);
            results.MoreAvailable = itemView.Offset + results.Items.Count < found.Count;
            Trace("EwsResponse", "FindItem " + results.Items.Count + " of " + found.Count);
            return results;
        }

        internal string Mailbox
        {
            get
            {
                CheckCredentials();
                return mailbox ?? Credentials.User;
            }
        }

        internal void Trace(string traceType, string message)
        {
            if (TraceEnabled && TraceListener != null)
                TraceListener.Trace(traceType, message);
        }

        private void CheckCredentials()
        {
            if (Credentials == null || string.IsNullOrEmpty(Credentials.User))
                throw new InvalidOperationException("The request failed. The remote server returned an error: (401) Unauthorized.");
        }
    }
}
