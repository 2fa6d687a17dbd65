/*
 * Runs the program as a separate process through its shell launcher, with the q option and
 * command-line settings, against a local SMTP server. HOME points at a fresh folder so the
 * registry the program writes can be read afterwards. The test presses Return on the program's
 * windows until it exits, then checks that the server got the message, the file moved to output
 * and the settings were saved.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace emlResender.Tests
{
    public class CommandLineTests
    {
        [Fact]
        public void QuietRunResendsWithTheOptionsGivenAndCloses()
        {
            using (SmtpServer server = new SmtpServer())
            {
                string home = Ui.NewFolder(), input = Ui.NewFolder(), output = Ui.NewFolder();
                Ui.WriteEml(input, "one.eml", "bob@example.org");
                string root = AppDomain.CurrentDomain.BaseDirectory;
                // Climbs one folder at a time from the test build folder until it finds the
                // launcher script.
                while (!File.Exists(Path.Combine(root, "emlResender.sh")))
                    root = Path.GetDirectoryName(root.TrimEnd('/'));
                ProcessStartInfo start = new ProcessStartInfo(Path.Combine(root, "emlResender.sh"),
                    "q /server=127.0.0.1 /port=" + server.Port + " /input=" + input + " /output=" + output +
                    " /posttype=plain /username=bob /authoff") { UseShellExecute = false };
                start.EnvironmentVariables["HOME"] = home;
                using (Process program = Process.Start(start))
                {
                    // Continue on the trial dialog, then OK on each "Successfully resent" message.
                    for (int i = 0; i < 120 && !program.WaitForExit(500); i++)
                        foreach (string title in new[] { "^emlResender$", "^RUDocx$" })
                            Process.Start(new ProcessStartInfo("xdotool", "search --name " + title + " key --window %@ Return")
                            { UseShellExecute = false, RedirectStandardError = true }).WaitForExit();
                    // 120 rounds of up to 500 ms give the program about a minute to finish.
                    Assert.True(program.HasExited);
                }
                Assert.Contains("X-RcptTo: bob@example.org\n", Assert.Single(server.Received()));
                Assert.True(File.Exists(Path.Combine(output, "one.eml")));
                // Mono keeps its registry under HOME, so this file holds the values the run saved.
                XElement values = XElement.Load(Path.Combine(home, ".mono/registry/CurrentUser/software/lannorex ltd/emlresender/values.xml"));
                Func<string, string> saved = name => values.Elements("value").Single(v => (string)v.Attribute("name") == name).Value;
                Assert.Equal("bob", saved("Username"));
                // The plain post type given on the command line is saved as this check box's
                // state.
                Assert.Equal("True", saved("chkSmtpPlain"));
            }
        }
    }
}
