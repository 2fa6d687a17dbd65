// Stand-in for the message classes of the commercial Dart.PowerTCP.Mail component (see Smtp.cs).
// MimeKit parses the message and its addresses.
using System.IO;
using System.Linq;
using MimeKit;

namespace Dart.PowerTCP.Mail
{
    public class MessageStream
    {
        internal MimeMessage Message;

        public static MessageStream ReadFrom(Stream stream)
        {
            MessageStream ms = new MessageStream();
            ms.Message = MimeMessage.Load(stream);
            return ms;
        }

        public EmailAddress From()
        {
            return new EmailAddress(Message.From.Mailboxes.First().ToString());
        }

        public string MessageId()
        {
            return Message.MessageId;
        }
    }

    public class EmailAddress
    {
        internal readonly MailboxAddress Mailbox;

        public EmailAddress(string address)
        {
            Mailbox = MailboxAddress.Parse(address);
        }

        public string Address
        {
            get { return Mailbox.Address; }
        }

        public override string ToString()
        {
            return Mailbox.ToString();
        }
    }
}
