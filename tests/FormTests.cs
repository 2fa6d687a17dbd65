/*
 * Drives the main form in-process: each test starts from a fresh registry and a newly opened
 * Form1, which is disposed afterwards. Message boxes raised by a click are answered through
 * Ui.Answering, and their texts are checked. The tests cover saving and loading settings, folder
 * browsing, viewing a missing folder and the About text.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace emlResender.Tests
{
    public class FormTests : IDisposable
    {
        readonly Form1 form;

        public FormTests()
        {
            Ui.FreshRegistry();
            form = Ui.Open();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        [Fact]
        public void SettingsSaveAndLoadBringEveryFieldBack()
        {
            // Each box gets its own name plus " saved", so a value loaded into the wrong box would
            // fail.
            string[] boxes = { "txtServer", "txtPort", "txtUserName", "txtPassword", "txtFilter", "txtInputFolder", "txtOutputFolder" };
            string[] options = { "rbtnConnectTypeLogin", "rbtnSecureImplicit" };
            foreach (string box in boxes)
                Ui.Set(form, box, box + " saved");
            foreach (string option in options)
                Ui.Find<RadioButton>(form, option).Checked = true;
            Ui.Find<CheckBox>(form, "chkUseAuth").Checked = true;
            Assert.Equal(new[] { "Saved" }, Ui.Answering(Ui.Menu(form, "settingsToolStripMenuItem", "saveToolStripMenuItem").PerformClick));
            // The password must not be stored under Password as the plain text that was typed.
            Assert.NotEqual("txtPassword saved", Registry.GetValue(@"HKEY_CURRENT_USER\Software\Lannorex Ltd\emlResender", "Password", null));

            // Every field is changed away from its saved value, so the load has something to
            // restore.
            foreach (string box in boxes)
                Ui.Set(form, box, "changed");
            Ui.Find<RadioButton>(form, "rbtnConnectTypeAuto").Checked = true;
            Ui.Find<RadioButton>(form, "rbtnSecureNone").Checked = true;
            Ui.Find<CheckBox>(form, "chkUseAuth").Checked = false;
            Assert.Equal(new[] { "Loaded" }, Ui.Answering(Ui.Menu(form, "settingsToolStripMenuItem", "loadToolStripMenuItem").PerformClick));

            Assert.All(boxes, box => Assert.Equal(box + " saved", Ui.Find<TextBox>(form, box).Text));
            Assert.All(options, option => Assert.True(Ui.Find<RadioButton>(form, option).Checked));
            Assert.True(Ui.Find<CheckBox>(form, "chkUseAuth").Checked);
        }

        [Fact]
        public void BrowseGivesTheChosenFolderWithABackslash()
        {
            string folder = Ui.NewFolder();
            Ui.Set(form, "txtInputFolder", folder);
            // button1 opens the folder browser; the answer keeps the folder already typed, and the
            // form appends a backslash to it.
            Ui.Answering(Ui.Find<Button>(form, "button1").PerformClick);
            Assert.Equal(folder + "\\", Ui.Find<TextBox>(form, "txtInputFolder").Text);
        }

        [Fact]
        public void ViewingAMissingFolderSaysSo()
        {
            Ui.Set(form, "txtInputFolder", Path.Combine(Ui.NewFolder(), "missing"));
            Assert.Equal(new[] { "The folder doesn't exist!" },
                Ui.Answering(Ui.Menu(form, "viewToolStripMenuItem", "inputFolderToolStripMenuItem").PerformClick));
        }

        [Fact]
        public void AboutNamesTheProgramItsVersionAndTheYear()
        {
            string about = Assert.Single(Ui.Answering(Ui.Menu(form, "helpToolStripMenuItem", "aboutToolStripMenuItem").PerformClick));
            // The version is that of the assembly, and the first line must end in CRLF.
            Assert.StartsWith("emlResender version " + typeof(Form1).Assembly.GetName().Version + "\r\n", about);
            Assert.Contains("copyright " + DateTime.Now.Year, about);
        }
    }
}
