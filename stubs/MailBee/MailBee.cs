// A replacement of the parts of the MailBee.NET mail library that this code calls, handing on to
// the NuGet packages MailKit and MimeKit. Namespace MailBee: the licence key (kept as set; nothing
// makes or checks one), the exceptions, the Connected event and the authentication choices.
using System;
using System.IO;
using System.Net.Sockets;

namespace MailBee
{
    public static class Global
    {
        public static string LicenseKey { get; set; }
    }

    public class MailBeeException : Exception
    {
        public MailBeeException(string message, Exception inner) : base(message, inner)
        {
        }

        // Runs a MailKit call; its errors come out as MailBee's (a failed connection as
        // MailBeeConnectionException).
        internal static void Run(Action action, bool connecting)
        {
            try
            {
                action();
            }
            catch (MailBeeException)
            {
                throw;
            }
            catch (Exception ex)
            {
                if (connecting && (ex is SocketException || ex is IOException || ex is TimeoutException))
                    throw new MailBeeConnectionException(ex.Message, ex);
                throw new MailBeeException(ex.Message, ex);
            }
        }
    }

    public class MailBeeConnectionException : MailBeeException
    {
        public MailBeeConnectionException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    public class MailBeePop3LoginNegativeResponseException : MailBeeException
    {
        public MailBeePop3LoginNegativeResponseException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    public class ConnectedEventArgs : EventArgs
    {
    }

    public delegate void ConnectedEventHandler(object sender, ConnectedEventArgs e);

    [Flags]
    public enum AuthenticationMethods
    {
        SaslPlain = 1,
        SaslCramMD5 = 2,
        SmtpAuthAuto = 4
    }
}

namespace MailBee.Security
{
    public enum SslStartupMode
    {
        Manual,
        UseStartTls
    }
}

namespace MailBee.ImapMail
{
    // Named in using directives only.
}
