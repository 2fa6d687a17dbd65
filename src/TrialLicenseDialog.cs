/*
 * Dialog that shows whether a program is licensed or how much trial remains, and offers Continue
 * and Purchase. The caller sets the public fields before showing it, and the Load handler reads
 * them. After it closes, isoktocontinue is true only if Continue was clicked.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace TrialLicenseDlg
{
    public partial class TrialLicenseDialog : Form
    {
        public string ProgramName;
        public string PurchaseURL;
        public TalsaRen.License license;
        public Icon ProgramIcon;
        public bool isoktocontinue = false;

        public TrialLicenseDialog()
        {
            InitializeComponent();
        }

        private void TrialLicenseDialog_Load(object sender, EventArgs e)
        {
            this.Text = ProgramName;
            this.Icon = ProgramIcon;
            // ProgramIcon must be set before the dialog is shown, since its bitmap is taken here.
            picIcon.Image = ProgramIcon.ToBitmap();
            lblProgramName.Text = ProgramName;

            bool licensed = license.IsLicensed();
            int daysLeft = license.TrialDaysLeft();
            if (licensed)
                lblStatus.Text = "This copy is licensed.";
            else if (daysLeft > 0)
                lblStatus.Text = "Trial version: " + daysLeft + " days left.";
            else
                lblStatus.Text = "The trial has ended. Please purchase a license.";
            // With no licence and no days left, Continue is disabled, so isoktocontinue stays
            // false.
            btnContinue.Enabled = licensed || daysLeft > 0;
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            isoktocontinue = true;
            this.Close();
        }

        /// <summary>
        /// Purchase leaves the dialog open.
        /// </summary>
        private void btnPurchase_Click(object sender, EventArgs e)
        {
            Process.Start(PurchaseURL);
        }
    }
}
