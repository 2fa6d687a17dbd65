/*
 * Read-only window that shows thisLogText, which must be set before the form loads; later changes
 * are not copied to the box.
 */
using System;
using System.Windows.Forms;

namespace emlResender
{
    public partial class frmTraceLog : Form
    {
        public string thisLogText = "";

        public frmTraceLog()
        {
            InitializeComponent();
        }

        private void frmTraceLog_Load(object sender, EventArgs e)
        {
            txtLog.Text = thisLogText;
        }
    }
}
