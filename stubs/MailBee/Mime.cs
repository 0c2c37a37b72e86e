// A replacement of the parts of the MailBee.NET mail library that this code calls, handing on to
// MimeKit: the message (to send, or as downloaded by POP3), its addresses and attachments.
using System;
using System.Collections.Generic;
using System.Linq;
using MimeKit;
using MimeKit.Utils;

namespace MailBee.Mime
{
    public class MailMessage
    {
        public EmailAddress From { get; set; } = new EmailAddress();
        public EmailAddressCollection To { get; } = new EmailAddressCollection();
        public EmailAddressCollection Cc { get; } = new EmailAddressCollection();
        public string Subject { get; set; } = "";
        public string BodyPlainText { get; set; } = "";
        public string BodyHtmlText { get; set; } = "";
        public AttachmentCollection Attachments { get; } = new AttachmentCollection();
        public object UidOnServer { get; private set; }
        public DateTime DateReceived { get; private set; }

        internal MimeMessage ToMime()
        {
            MimeMessage m = new MimeMessage();
            m.From.Add(MailboxAddress.Parse(From.AsString));
            To.AddTo(m.To);
            Cc.AddTo(m.Cc);
            m.Subject = Subject;
            BodyBuilder b = new BodyBuilder();
            if (BodyPlainText != "") b.TextBody = BodyPlainText;
            if (BodyHtmlText != "") b.HtmlBody = BodyHtmlText;
            foreach (MimeEntity a in Attachments.Items) b.Attachments.Add(a);
            m.Body = b.ToMessageBody();
            return m;
        }

        internal static MailMessage FromMime(MimeMessage m, string uid)
        {
            MailMessage r = new MailMessage();
            MailboxAddress from = m.From.Mailboxes.FirstOrDefault();
            r.From.AsString = from == null ? "" : from.ToString();
            r.Subject = m.Subject ?? "";
            r.BodyPlainText = m.TextBody ?? "";
            r.BodyHtmlText = m.HtmlBody ?? "";
            r.UidOnServer = uid;
            // The date the server received it (the newest Received header), else the Date header.
            string received = m.Headers[HeaderId.Received];
            DateTimeOffset d;
            if (received != null && DateUtils.TryParse(received.Substring(received.LastIndexOf(';') + 1), out d))
                r.DateReceived = d.LocalDateTime;
            else
                r.DateReceived = m.Date.LocalDateTime;
            return r;
        }
    }

    public class EmailAddress
    {
        public string AsString { get; set; } = "";

        /// <summary>
        /// Email returns the whole AsString, display name included, unlike MailBee, where it is the
        /// bare address alone.
        /// </summary>
        public string Email
        {
            get { return AsString; }
            set { AsString = value; }
        }

        public override string ToString()
        {
            return AsString;
        }
    }

    public class EmailAddressCollection
    {
        private readonly List<string> items = new List<string>();

        public string AsString
        {
            get { return string.Join(", ", items); }
            set { items.Clear(); Add(value); }
        }

        public void Add(string address)
        {
            items.Add(address);
        }

        public void Clear()
        {
            items.Clear();
        }

        internal void AddTo(InternetAddressList list)
        {
            foreach (string s in items) list.AddRange(InternetAddressList.Parse(s));
        }
    }

    public class AttachmentCollection
    {
        internal readonly MimeKit.AttachmentCollection Items = new MimeKit.AttachmentCollection();

        // Reads the file now, as the library does.
        public bool Add(string filename)
        {
            MailBeeException.Run(() => Items.Add(filename), false);
            return true;
        }

        public void Clear()
        {
            Items.Clear();
        }
    }
}
