// A replacement of the parts of the MailBee.NET mail library that this code calls, handing on to
// MailKit's Pop3Client: connect (plain POP3; the port is 110 unless the environment variable
// POP3_PORT names another), log in, list, download and delete messages.
using System;
using System.Linq;
using MailBee.Mime;
using MailKit.Net.Pop3;
using MailKit.Security;

namespace MailBee.Pop3Mail
{
    public class Pop3
    {
        private readonly Pop3Client client = new Pop3Client();

        public int InboxMessageCount
        {
            get { return client.Count; }
        }

        public bool Connect(string serverName)
        {
            int port;
            if (!int.TryParse(Environment.GetEnvironmentVariable("POP3_PORT"), out port)) port = 110;
            MailBeeException.Run(() => client.Connect(serverName, port, SecureSocketOptions.None), true);
            return true;
        }

        public bool Login(string accountName, string password)
        {
            try
            {
                MailBeeException.Run(() => client.Authenticate(accountName, password), false);
            }
            catch (MailBeeException ex) when (ex.InnerException is AuthenticationException)
            {
                throw new MailBeePop3LoginNegativeResponseException(ex.Message, ex.InnerException);
            }
            return true;
        }

        public string[] GetMessageUids()
        {
            string[] uids = null;
            MailBeeException.Run(() => uids = client.GetMessageUids().ToArray(), false);
            return uids;
        }

        // Message numbers start at 1.
        public MailMessage DownloadEntireMessage(int index)
        {
            MailMessage m = null;
            MailBeeException.Run(() => m = MailMessage.FromMime(client.GetMessage(index - 1), client.GetMessageUid(index - 1)), false);
            return m;
        }

        public bool DeleteMessage(int index)
        {
            MailBeeException.Run(() => client.DeleteMessage(index - 1), false);
            return true;
        }

        public bool DeleteMessages()
        {
            MailBeeException.Run(() => client.DeleteAllMessages(), false);
            return true;
        }

        // QUIT: the server removes the messages marked for deletion.
        public bool Disconnect()
        {
            MailBeeException.Run(() => client.Disconnect(true), false);
            return true;
        }
    }
}
