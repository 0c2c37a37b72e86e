// A replacement of the parts of the MailBee.NET mail library that this code calls, handing on to
// MailKit's SmtpClient: the Smtp component with its servers, message shortcuts and progress events.
// Server certificates are accepted as they are (a local server has a self-signed one).
using System;
using System.Collections.Generic;
using MailBee.Mime;
using MailBee.Security;
using MailKit;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;

namespace MailBee.SmtpMail
{
    public class Smtp
    {
        private readonly Client client;

        public Smtp()
        {
            client = new Client(this);
            client.ServerCertificateValidationCallback = (s, c, h, e) => true;
        }

        public event ConnectedEventHandler Connected;
        public event SmtpMessageSenderSubmittedEventHandler MessageSenderSubmitted;
        public event SmtpMessageRecipientSubmittedEventHandler MessageRecipientSubmitted;
        public event SmtpMessageDataChunkSentEventHandler MessageDataChunkSent;

        public SmtpServerCollection SmtpServers { get; } = new SmtpServerCollection();
        public MailMessage Message { get; } = new MailMessage();
        public EmailAddress From { get { return Message.From; } }
        public EmailAddressCollection To { get { return Message.To; } }
        public EmailAddressCollection Cc { get { return Message.Cc; } }

        public string Subject
        {
            get { return Message.Subject; }
            set { Message.Subject = value; }
        }

        public string BodyPlainText
        {
            get { return Message.BodyPlainText; }
            set { Message.BodyPlainText = value; }
        }

        public bool IsConnected
        {
            get { return client.IsConnected; }
        }

        // The first server of the list; the connection is upgraded by STARTTLS when asked.
        public bool Connect()
        {
            SmtpServer s = SmtpServers.First;
            MailBeeException.Run(() => client.Connect(s.Name, s.Port,
                s.SslMode == SslStartupMode.UseStartTls ? SecureSocketOptions.StartTls : SecureSocketOptions.None), true);
            if (Connected != null) Connected(this, new ConnectedEventArgs());
            return true;
        }

        // MailKit greets the server (EHLO) while connecting.
        public bool Hello()
        {
            // Unlike MailBee.NET, whose Hello sends EHLO or HELO to the server itself, this stub
            // sends nothing and returns true whatever the connection's state.
            return true;
        }

        public bool Login()
        {
            SmtpServer s = SmtpServers.First;
            if (s.AccountName == "") return true;
            if ((s.AuthMethods & AuthenticationMethods.SmtpAuthAuto) == 0)
            {
                if ((s.AuthMethods & AuthenticationMethods.SaslPlain) == 0) client.AuthenticationMechanisms.Remove("PLAIN");
                if ((s.AuthMethods & AuthenticationMethods.SaslCramMD5) == 0) client.AuthenticationMechanisms.Remove("CRAM-MD5");
                client.AuthenticationMechanisms.Remove("LOGIN");
            }
            MailBeeException.Run(() => client.Authenticate(s.AccountName, s.Password), false);
            return true;
        }

        // Without a connection, Send connects, logs in, sends and disconnects by itself.
        public bool Send()
        {
            bool own = !client.IsConnected;
            try
            {
                if (own)
                {
                    Connect();
                    Hello();
                    Login();
                }
                MimeMessage m = null;
                MailBeeException.Run(() => m = Message.ToMime(), false);
                FormatOptions crlf = FormatOptions.Default.Clone();
                crlf.NewLineFormat = NewLineFormat.Dos;
                MimeKit.IO.MeasuringStream size = new MimeKit.IO.MeasuringStream();
                m.WriteTo(crlf, size);
                MailBeeException.Run(() => client.Send(m, default(System.Threading.CancellationToken), new Progress(this, size.Length)), false);
            }
            finally
            {
                if (own && client.IsConnected) Disconnect();
            }
            return true;
        }

        public bool Disconnect()
        {
            MailBeeException.Run(() => client.Disconnect(true), false);
            return true;
        }

        private class Client : SmtpClient
        {
            private readonly Smtp owner;

            public Client(Smtp owner)
            {
                this.owner = owner;
            }

            protected override void OnSenderAccepted(MimeMessage message, MailboxAddress mailbox, SmtpResponse response)
            {
                base.OnSenderAccepted(message, mailbox, response);
                if (owner.MessageSenderSubmitted != null)
                    owner.MessageSenderSubmitted(owner, new SmtpMessageSenderSubmittedEventArgs(mailbox.Address));
            }

            protected override void OnRecipientAccepted(MimeMessage message, MailboxAddress mailbox, SmtpResponse response)
            {
                base.OnRecipientAccepted(message, mailbox, response);
                if (owner.MessageRecipientSubmitted != null)
                    owner.MessageRecipientSubmitted(owner, new SmtpMessageRecipientSubmittedEventArgs(mailbox.Address));
            }
        }

        private class Progress : ITransferProgress
        {
            private readonly Smtp owner;
            private readonly long total;

            public Progress(Smtp owner, long total)
            {
                this.owner = owner;
                this.total = total;
            }

            public void Report(long bytesTransferred, long totalSize)
            {
                Report(bytesTransferred);
            }

            public void Report(long bytesTransferred)
            {
                if (owner.MessageDataChunkSent != null)
                    owner.MessageDataChunkSent(owner, new SmtpMessageDataChunkSentEventArgs(
                        (int)Math.Max(total, bytesTransferred), (int)bytesTransferred));
            }
        }
    }

    public class SmtpServer
    {
        public SmtpServer(string name, string accountName, string password)
        {
            Name = name;
            AccountName = accountName ?? "";
            Password = password ?? "";
        }

        internal string Name { get; }
        internal string AccountName { get; }
        internal string Password { get; }
        internal AuthenticationMethods AuthMethods { get; set; } = AuthenticationMethods.SmtpAuthAuto;
        public int Port { get; set; } = 25;
        public SslStartupMode SslMode { get; set; }
    }

    public class SmtpServerCollection
    {
        private readonly List<SmtpServer> items = new List<SmtpServer>();

        public SmtpServer Add(string name, string accountName, string password, AuthenticationMethods authMethods)
        {
            SmtpServer s = new SmtpServer(name, accountName, password) { AuthMethods = authMethods };
            Add(s);
            return s;
        }

        public void Add(SmtpServer server)
        {
            items.Add(server);
        }

        internal SmtpServer First
        {
            get
            {
                if (items.Count == 0) throw new MailBeeException("No SMTP server is set.", null);
                return items[0];
            }
        }
    }

    public class SmtpMessageSenderSubmittedEventArgs : EventArgs
    {
        internal SmtpMessageSenderSubmittedEventArgs(string senderEmail)
        {
            SenderEmail = senderEmail;
        }

        public string SenderEmail { get; }
    }

    public class SmtpMessageRecipientSubmittedEventArgs : EventArgs
    {
        internal SmtpMessageRecipientSubmittedEventArgs(string recipientEmail)
        {
            RecipientEmail = recipientEmail;
        }

        public string RecipientEmail { get; }
    }

    public class SmtpMessageDataChunkSentEventArgs : EventArgs
    {
        internal SmtpMessageDataChunkSentEventArgs(int dataTotalLength, int totalBytesSent)
        {
            DataTotalLength = dataTotalLength;
            TotalBytesSent = totalBytesSent;
        }

        public int DataTotalLength { get; }
        public int TotalBytesSent { get; }
    }

    public delegate void SmtpMessageSenderSubmittedEventHandler(object sender, SmtpMessageSenderSubmittedEventArgs e);
    public delegate void SmtpMessageRecipientSubmittedEventHandler(object sender, SmtpMessageRecipientSubmittedEventArgs e);
    public delegate void SmtpMessageDataChunkSentEventHandler(object sender, SmtpMessageDataChunkSentEventArgs e);
}
