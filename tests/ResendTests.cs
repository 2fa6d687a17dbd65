/*
 * Tests the resend and test-connection buttons of Form1 against a local SMTP server. Each test
 * gets a fresh registry, new input and output folders, and a form already pointed at the server
 * and folders; Dispose closes the form and stops the server. Messages shown by a click are
 * collected and compared. The server's received messages are checked for sender, recipients and
 * subject.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace emlResender.Tests
{
    public class ResendTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test has its own server and folders.
        /// </summary>
        readonly SmtpServer server = new SmtpServer();
        readonly string input = Ui.NewFolder();
        readonly string output = Ui.NewFolder();
        readonly Form1 form;

        public ResendTests()
        {
            Ui.FreshRegistry();
            form = Ui.Open();
            Ui.Set(form, "txtServer", "127.0.0.1");
            Ui.Set(form, "txtPort", server.Port.ToString());
            Ui.Set(form, "txtInputFolder", input);
            Ui.Set(form, "txtOutputFolder", output);
        }

        public void Dispose()
        {
            form.Dispose();
            server.Dispose();
        }

        /// <summary>
        /// Clicks the named button and returns the message texts shown while it ran.
        /// </summary>
        List<string> Click(string button)
        {
            return Ui.Answering(Ui.Find<Button>(form, button).PerformClick);
        }

        [Fact]
        public void ResendsEachMessageToItsOwnRecipientsAndMovesIt()
        {
            Ui.WriteEml(input, "one.eml", "bob@example.org");
            Ui.WriteEml(input, "two.eml", "carol@example.org, dave@example.org");
            // An empty file cannot be read as a message, so it reports an error and stays in
            // input, while the others still go out.
            File.WriteAllText(Path.Combine(input, "empty.eml"), "");
            List<string> texts = Click("button3");
            Assert.Single(texts, t => t.StartsWith("An error occurred while reading the message \"empty.eml\""));
            Assert.Equal(2, texts.Count(t => t.StartsWith("Successfully resent the message")));
            string[] received = server.Received();
            Assert.Equal(2, received.Length);
            Assert.Contains(received, m => m.Contains("X-RcptTo: bob@example.org\n") && m.Contains("Subject: one.eml"));
            Assert.Contains(received, m => m.Contains("X-RcptTo: carol@example.org, dave@example.org\n") && m.Contains("Subject: two.eml"));
            Assert.All(received, m => Assert.Contains("X-MailFrom: alice@example.org", m));
            // Only the messages that were sent are moved to the output folder.
            Assert.Equal(new[] { "one.eml", "two.eml" }, Directory.GetFiles(output).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal(new[] { "empty.eml" }, Directory.GetFiles(input).Select(Path.GetFileName));
        }

        [Fact]
        public void ResendStopsOnAMissingFolderOrAnInvalidPort()
        {
            Ui.WriteEml(input, "one.eml", "bob@example.org");
            // Either fault ends the run with one message, sends nothing and leaves the file in
            // input.
            Ui.Set(form, "txtInputFolder", input + "/missing");
            Assert.Equal(new[] { "Unable to open the input directory." }, Click("button3"));
            Ui.Set(form, "txtInputFolder", input);
            Ui.Set(form, "txtPort", "25x");
            Assert.StartsWith("Failed to set the port.", Assert.Single(Click("button3")));
            Assert.Empty(server.Received());
            Assert.True(File.Exists(Path.Combine(input, "one.eml")));
        }

        [Fact]
        public void TraceShowsTheSmtpDialogue()
        {
            Ui.Find<CheckBox>(form, "chkTrace").Checked = true;
            Ui.WriteEml(input, "one.eml", "bob@example.org");
            // The last text collected holds the trace, starting with the server's 220 greeting and
            // including the MAIL FROM command.
            string trace = Click("button3").Last();
            Assert.StartsWith("220 ", trace);
            Assert.Contains("MAIL FROM:<alice@example.org>", trace);
        }

        [Fact]
        public void TestButtonConnectsOrSaysWhyNot()
        {
            // The success text is matched exactly as the form spells it.
            Assert.Equal(new[] { "Connection succeded!" }, Click("button4"));
            Ui.Set(form, "txtPort", "25x");
            Assert.StartsWith("Failed to set the port.", Assert.Single(Click("button4")));
            // A port with no listener makes the connection attempt fail.
            Ui.Set(form, "txtPort", SmtpServer.FreePort().ToString());
            Assert.StartsWith("Failed with error : ", Assert.Single(Click("button4")));
        }

        [Fact]
        public void TryTlsRefusesAnUntrustedCertificate()
        {
            string folder = Ui.NewFolder();
            string key = Path.Combine(folder, "key.pem"), cert = Path.Combine(folder, "cert.pem");
            // Creates a self-signed certificate for localhost, valid for one day, whose chain
            // reaches no trusted root.
            Process.Start(new ProcessStartInfo("openssl", "req -x509 -newkey rsa:2048 -nodes -subj /CN=localhost -days 1 -keyout " + key + " -out " + cert)
            { UseShellExecute = false, RedirectStandardError = true }).WaitForExit();
            using (SmtpServer tls = new SmtpServer("--tlscert " + cert + " --tlskey " + key))
            {
                Ui.Set(form, "txtPort", tls.Port.ToString());
                Ui.Find<RadioButton>(form, "rbtnSecureTryTLS").Checked = true;
                Ui.WriteEml(input, "one.eml", "bob@example.org");
                // Try TLS does not go on with this certificate, so the send fails and the file
                // stays in input.
                Assert.StartsWith("An error occurred while resending the message", Assert.Single(Click("button3")));
                Assert.Empty(tls.Received());
                Assert.True(File.Exists(Path.Combine(input, "one.eml")));
            }
        }
    }
}
