/*
 * Checks the trial dialog that Form1 shows at start. A fresh install begins a 30-day trial and
 * reaches the main window. A trial begun 31 days ago disables Continue and ends with a refusal
 * message.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.Win32;
using TrialLicenseDlg;
using Xunit;

namespace emlResender.Tests
{
    public class LicenseTests
    {
        [Fact]
        public void NewInstallStartsItsTrialAndGoesOnToTheMainWindow()
        {
            Ui.FreshRegistry();
            string status = null;
            Form1 form = new Form1();
            // The callback sees each window that opens during Show; here it only records the trial
            // dialog's status.
            Ui.Answering(form.Show, f =>
            {
                if (f is TrialLicenseDialog)
                    status = Ui.Find<Label>(f, "lblStatus").Text;
                return false;
            });
            Assert.Equal("Trial version: 30 days left.", status);
            // After Continue, the main window title carries the assembly version.
            Assert.Equal("LanveVan Resender " + typeof(Form1).Assembly.GetName().Version, form.Text);
            form.Dispose();
        }

        [Fact]
        public void EndedTrialIsRefused()
        {
            Ui.FreshRegistry();
            // 31 days back gives 30 - 31, which TrialDaysLeft holds at 0 days left.
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\Lannorex Ltd\<TRIAL_PRODUCT_CODE>", "TrialStart",
                DateTime.Today.AddDays(-31).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            bool canContinue = true;
            Form1 form = new Form1();
            List<string> texts = Ui.Answering(form.Show, f =>
            {
                if (!(f is TrialLicenseDialog))
                    return false;
                canContinue = Ui.Find<Button>(f, "btnContinue").Enabled;
                f.Close();
                return true;
            });
            // Form1 then called Application.Exit, whose quit message would end the next message loop here.
            Application.DoEvents();
            form.Dispose();
            Assert.False(canContinue);
            Assert.StartsWith("You cannot use this software", Assert.Single(texts));
        }
    }
}
