// Stand-in for the commercial Dart.PowerTCP.Mail component, which no registry serves.
// It holds only the members that emlResender uses; MailKit does the SMTP work.
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using MailKit;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;

namespace Dart.PowerTCP.Mail
{
    public enum Security { None, RequireTls, TryTls, AutomaticPortAssignment }

    public enum SmtpLoginMethod { None, Auto, Plain, Login, CramMd5 }

    public delegate void SegmentEventHandler(object sender, SegmentEventArgs e);

    public delegate void CertificateReceivedEventHandler(object sender, CertificateReceivedEventArgs e);

    public class SegmentEventArgs : EventArgs
    {
        public SegmentEventArgs(string segment)
        {
            Segment = segment;
        }

        public string Segment { get; private set; }
    }

    public class CertificateReceivedEventArgs : EventArgs
    {
        public bool TrustedRoot { get; internal set; }
        public bool ValidName { get; internal set; }
        public bool ValidDate { get; internal set; }
        public bool Accept { get; set; }
    }

    public class Certificate : X509Certificate2
    {
    }

    public class Smtp : Component
    {
        static readonly SecureSocketOptions[] SocketOptions =
        {
            SecureSocketOptions.None, SecureSocketOptions.StartTls,
            SecureSocketOptions.StartTlsWhenAvailable, SecureSocketOptions.SslOnConnect
        };

        SmtpClient client;
        string greeting;

        public Smtp(IContainer container)
        {
            container.Add(this);
        }

        public string Server { get; set; }
        public int Port { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public EmailAddress From { get; set; }
        public string MessageTo { get; set; }
        public StringCollection MessageCC { get; set; }
        public int Timeout { get; set; }
        public object Validator { get; set; }
        public bool DoEvents { get; set; }
        public Security SecureConnection { get; set; }
        public bool UseAuthentication { get; set; }
        public SmtpLoginMethod LoginMethod { get; set; }
        public Certificate Certificate { get; set; }

        public event SegmentEventHandler Trace;
        public event CertificateReceivedEventHandler CertificateReceived;
        public event EventHandler CertificateRequested;

        public void Connect(string server, int port, Security security)
        {
            greeting = null;
            client = new SmtpClient(new TraceLogger(this));
            client.Timeout = Timeout;
            client.ServerCertificateValidationCallback = CheckCertificate;
            if (security != Security.None)
            {
                CertificateRequested?.Invoke(this, EventArgs.Empty);
                if (Certificate != null)
                    client.ClientCertificates = new X509CertificateCollection { Certificate };
            }
            client.Connect(server, port, SocketOptions[(int)security]);
        }

        public string ServerGreeting()
        {
            return greeting;
        }

        public bool IsConnected()
        {
            return client != null && client.IsConnected;
        }

        public void Disconnect()
        {
            if (IsConnected())
                client.Disconnect(true);
        }

        public void SendMessage(MessageStream message)
        {
            bool opened = !IsConnected();
            if (opened)
                Connect(Server, Port, SecureConnection);
            try
            {
                if (UseAuthentication && LoginMethod != SmtpLoginMethod.None && !client.IsAuthenticated)
                    Authenticate();
                MimeMessage m = message.Message;
                client.Send(m, From.Mailbox, m.To.Mailboxes.Concat(m.Cc.Mailboxes).Concat(m.Bcc.Mailboxes));
            }
            finally
            {
                if (opened)
                    Disconnect();
            }
        }

        void Authenticate()
        {
            NetworkCredential credentials = new NetworkCredential(UserName, Password);
            if (LoginMethod == SmtpLoginMethod.Plain)
                client.Authenticate(new SaslMechanismPlain(credentials));
            else if (LoginMethod == SmtpLoginMethod.Login)
                client.Authenticate(new SaslMechanismLogin(credentials));
            else if (LoginMethod == SmtpLoginMethod.CramMd5)
                client.Authenticate(new SaslMechanismCramMd5(credentials));
            else
                client.Authenticate(credentials);
        }

        bool CheckCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
        {
            X509Certificate2 cert = new X509Certificate2(certificate);
            CertificateReceivedEventArgs e = new CertificateReceivedEventArgs();
            e.TrustedRoot = (errors & SslPolicyErrors.RemoteCertificateChainErrors) == 0;
            e.ValidName = (errors & SslPolicyErrors.RemoteCertificateNameMismatch) == 0;
            e.ValidDate = DateTime.Now >= cert.NotBefore && DateTime.Now <= cert.NotAfter;
            e.Accept = errors == SslPolicyErrors.None;
            CertificateReceived?.Invoke(this, e);
            return e.Accept;
        }

        // Hands each piece of the SMTP dialogue that MailKit sends or receives to the Trace event.
        class TraceLogger : IProtocolLogger
        {
            readonly Smtp smtp;

            public TraceLogger(Smtp smtp)
            {
                this.smtp = smtp;
            }

            public IAuthenticationSecretDetector AuthenticationSecretDetector { get; set; }

            public void LogConnect(Uri uri)
            {
            }

            public void LogClient(byte[] buffer, int offset, int count)
            {
                smtp.Trace?.Invoke(smtp, new SegmentEventArgs(Encoding.UTF8.GetString(buffer, offset, count)));
            }

            public void LogServer(byte[] buffer, int offset, int count)
            {
                string text = Encoding.UTF8.GetString(buffer, offset, count);
                if (smtp.greeting == null)
                    smtp.greeting = text;
                smtp.Trace?.Invoke(smtp, new SegmentEventArgs(text));
            }

            public void Dispose()
            {
            }
        }
    }
}
