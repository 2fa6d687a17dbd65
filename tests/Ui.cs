using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace emlResender.Tests
{
    // Drives Form1 as a user would: clicks its controls and answers the dialogs that it opens.
    static class Ui
    {
        public static string NewFolder()
        {
            string path = Path.Combine(Path.GetTempPath(), "emlResender-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        // A registry of the test's own: none of the program's keys, and HKCU\Software as on Windows.
        public static void FreshRegistry()
        {
            Registry.CurrentUser.CreateSubKey("Software").DeleteSubKeyTree("Lannorex Ltd", false);
        }

        // Runs action while a timer on this thread answers each dialog that special leaves: message boxes
        // with OK, the trial dialog with Continue, the folder dialog with OK and the trace window with Close.
        // Gives the text of every message box and trace window.
        public static List<string> Answering(Action action, Func<Form, bool> special = null)
        {
            List<string> texts = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f is Form1 || (special != null && special(f)))
                        continue;
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        texts.Add((string)text.GetValue(f));
                        f.DialogResult = DialogResult.OK;
                    }
                    else if (f is frmTraceLog)
                    {
                        texts.Add(Find<TextBox>(f, "txtLog").Text);
                        Find<Button>(f, "btnClose").PerformClick();
                    }
                    else
                    {
                        f.Controls.OfType<Button>().First(b => b.Text == "OK" || b.Text == "Continue").PerformClick();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }

        // Starts Form1 the way Program does, going on from the trial dialog.
        public static Form1 Open()
        {
            Form1 form = new Form1();
            Answering(form.Show);
            return form;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Set(Form1 form, string textBox, string text)
        {
            Find<TextBox>(form, textBox).Text = text;
        }

        public static ToolStripMenuItem Menu(Form1 form, string menu, string item)
        {
            return (ToolStripMenuItem)((ToolStripMenuItem)form.MainMenuStrip.Items[menu]).DropDownItems[item];
        }

        public static void WriteEml(string folder, string name, string to)
        {
            File.WriteAllText(Path.Combine(folder, name),
                "From: Alice <alice@example.org>\r\nTo: " + to + "\r\nSubject: " + name +
                "\r\nMessage-ID: <" + name + "@example.org>\r\n\r\nHello.\r\n");
        }
    }

    // Debian's aiosmtpd on this machine, keeping each message that it receives in a Maildir.
    sealed class SmtpServer : IDisposable
    {
        public readonly int Port = FreePort();
        readonly string maildir = Ui.NewFolder();
        readonly Process process;

        public SmtpServer(string options = "")
        {
            foreach (string sub in new[] { "tmp", "new", "cur" })
                Directory.CreateDirectory(Path.Combine(maildir, sub));
            process = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                "-m aiosmtpd -n -l 127.0.0.1:" + Port + " " + options + " -c aiosmtpd.handlers.Mailbox " + maildir)
            { UseShellExecute = false });
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", Port).Close();
                    return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
        }

        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public string[] Received()
        {
            return Directory.GetFiles(Path.Combine(maildir, "new")).Select(File.ReadAllText).ToArray();
        }

        public void Dispose()
        {
            process.Kill();
        }
    }
}
