/*
 * Drives a Windows Forms tool that reads saved messages from an input folder, sends each one again
 * through the form's SMTP component, and moves each sent file into an output folder. Settings live
 * in the form's fields, which are loaded from and saved to a per-user registry key. Command-line
 * arguments read in Form1_Load override those settings and can start an unattended run. The Resend
 * button and quiet mode both go through GetEmailsAndResend, which calls SetServerSettings for
 * every file, so the shared smtp1 component is configured again from the form before each send.
 * When turned on, a trace handler collects protocol text into TraceLog, which is shown after the
 * run.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Dart.PowerTCP.Mail;
using Microsoft.Win32;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Text;

namespace emlResender
{
    public sealed partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Protocol text collected by smtp1_Trace during one resend pass; button3_Click clears it
        /// before the pass and hands it to the log window afterwards.
        /// </summary>
        string TraceLog = "";
        /// <summary>
        /// Set by any command-line argument starting with "q"; when true, Form1_Load runs a resend
        /// pass straight away and then closes the form.
        /// </summary>
        bool QuietMode = false;

        private void txtInputFolder_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Controls both the license dialog in Form1_Load and the per-message confirmation prompt.
        /// Nothing in this file sets it to true, so both run with its initial false value.
        /// </summary>
        bool xbitwise = false;


        /// <summary>
        /// Disables the whole form while a batch runs. The send loop runs on the UI thread without
        /// pumping messages, so the explicit Refresh calls are what make the new caption and status
        /// text paint before the work starts.
        /// </summary>
        void ShowWorkingOn()
        {
            Enabled = false;
            button3.Enabled = false;
            button3.Text = "Resending ...";
            button3.Refresh();
            toolStripStatusLabel1.Text = "Resending ...";
            this.Refresh();
        }

        /// <summary>
        /// Restores the form after GetEmailsAndResend returns, whether it finished the list or
        /// stopped early on a Cancel or an error return.
        /// </summary>
        void ShowWorkingOff()
        {
            Enabled = true;
            button3.Text = "Resend";
            button3.Enabled = true;
            button3.Refresh();
            toolStripStatusLabel1.Text = "Ready to send.";
            this.Refresh();
        }

        /// <summary>
        /// Copies the form's settings onto the given SMTP component before a send or a connection
        /// test. The parameter hides the field of the same name, but every caller passes the field,
        /// so the changes land on the shared component. Returns false only when the port text
        /// cannot be parsed, and by then server, credentials, sender, security and login method
        /// have already been applied.
        /// </summary>
        bool SetServerSettings(Dart.PowerTCP.Mail.Smtp smtp1, string thisFrom)
        {


            smtp1.Server = txtServer.Text;
            smtp1.UserName = txtUserName.Text;
            smtp1.Password = txtPassword.Text;
            // The sender and MessageTo are both built from the same address string, which for a
            // resend is the From header of the message being sent.
            smtp1.From = new EmailAddress(thisFrom);
            smtp1.MessageTo = new EmailAddress(thisFrom).Address;
            // Only one branch runs. If no security button is checked, SecureConnection keeps the
            // value it had from the previous call or from the designer.
            if (rbtnSecureNone.Checked)
                smtp1.SecureConnection = Dart.PowerTCP.Mail.Security.None;
            else if (rbtnSecureTLS.Checked)
                smtp1.SecureConnection = Dart.PowerTCP.Mail.Security.RequireTls;
            else if (rbtnSecureTryTLS.Checked)
                smtp1.SecureConnection = Dart.PowerTCP.Mail.Security.TryTls;
            else if (rbtnSecureImplicit.Checked)
                smtp1.SecureConnection = Dart.PowerTCP.Mail.Security.AutomaticPortAssignment;
            if (chkUseAuth.Checked)
                smtp1.UseAuthentication = true;
            else
                smtp1.UseAuthentication = false;

            // The login method follows the same pattern: with no button checked, the previous
            // LoginMethod stays in place.
            if (rbtnConnectTypeAuto.Checked)
                smtp1.LoginMethod = Dart.PowerTCP.Mail.SmtpLoginMethod.Auto;
            else if (rbtnConnectTypeNone.Checked)
                smtp1.LoginMethod = Dart.PowerTCP.Mail.SmtpLoginMethod.None;
            else if (rbtnConnectTypePlain.Checked)
                smtp1.LoginMethod = Dart.PowerTCP.Mail.SmtpLoginMethod.Plain;
            else if (rbtnConnectTypeLogin.Checked)
                smtp1.LoginMethod = Dart.PowerTCP.Mail.SmtpLoginMethod.Login;
            else if (rbtnConnectTypeCramMd5.Checked)
                smtp1.LoginMethod = Dart.PowerTCP.Mail.SmtpLoginMethod.CramMd5;


            try
            {
                // int.Parse throws on text such as "abc" or on an overflowing value such as
                // "99999999999". The catch turns that into a message, focuses the port box and
                // makes the caller abandon the operation.
                smtp1.Port = int.Parse(txtPort.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to set the port.  The following exception was reported : " + ex.ToString(), "Invalid Port", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPort.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs one resend pass over the input folder. It normalises both folder paths, persists
        /// the settings, checks the folders and lists the files matching the filter. For each file
        /// it then parses the message, configures smtp1 from its sender, sends it (with one retry
        /// under required TLS), moves it to the output folder and asks whether to continue. A
        /// Cancel at any prompt ends the whole pass, and files already moved stay moved.
        /// </summary>
        private void GetEmailsAndResend()
        {
            // The trailing backslash matters because the destination path is later built by plain
            // string concatenation. Without it, "c:\resend\out" plus "a.eml" would give
            // "c:\resend\outa.eml".
            if  (!(txtInputFolder.Text.EndsWith("\\")))
            {
                txtInputFolder.Text += "\\";
            }

            if (!(txtOutputFolder.Text.EndsWith("\\")))
            {
                txtOutputFolder.Text += "\\";
            }

            // Settings are written to the registry before any validation, so a folder path that
            // then fails the checks below is still saved.
            StoreRegistryValues();

            try
            {
                // The input folder is checked first, so when both folders are missing only the
                // input error is shown.
                if (!(Directory.Exists(txtInputFolder.Text)))
                {
                    MessageBox.Show("Unable to open the input directory.");
                    txtInputFolder.Focus();
                    return;
                }
                else if (!(Directory.Exists(txtOutputFolder.Text)))
                {
                    MessageBox.Show("Unable to open the output directory.");
                    txtOutputFolder.Focus();
                    return;
                }
            }
            catch
            {
                MessageBox.Show("Input and Output folders must be fully qualified path names!");
                return;
            }

            DirectoryInfo di = null;
            try
            {
                di = new DirectoryInfo(txtInputFolder.Text);
            }
            catch
            {
                MessageBox.Show("Unable to access the input folder directory.");
                txtInputFolder.Focus();
                return;
            }

            
            FileInfo[] fi = null;
            try
            {
                // GetFiles applies the filter text as a wildcard pattern such as "*.eml", and a
                // malformed pattern throws and is reported here. When nothing matches, the array
                // is empty and the loop below does nothing.
                fi = di.GetFiles(txtFilter.Text);
            }
            catch
            {
                MessageBox.Show("The file extension filter on the source files is invalid.");
                txtFilter.Focus();
                return;
            }

            for (int x = 0; x < fi.Length; x++)
            {
                // The open sits outside the per-file try. An exception from it, such as a locked
                // or vanished file, therefore leaves this method instead of reaching the
                // read-error message.
                FileStream fs = File.Open(fi[x].FullName, FileMode.Open, FileAccess.Read);
                try
                {
                    // The message is parsed into a MessageStream here, and the file stream is
                    // closed right after, before any send is attempted.
                    Dart.PowerTCP.Mail.MessageStream ms = MessageStream.ReadFrom(fs);
                    fs.Close();
                    // Called for every file, so the component's sender, security mode and login
                    // method are reset from the form each time. This also replaces the RequireTls
                    // forced by an earlier file's retry.
                    if (!(SetServerSettings(smtp1, ms.From().ToString())))
                    {
                        // A bad port ends the whole pass, since every remaining file would hit the
                        // same parse failure.
                        return;
                    }
                    toolStripStatusLabel1.Text = "Resending " + ms.MessageId();
                    this.Refresh();
                    try
                    {
                        try
                        {
                            // The first attempt uses the security mode chosen on the form.
                            smtp1.SendMessage(ms);
                        }
                        catch
                        {
                            // retry with TLS in the event the first attempt failed.
                            smtp1.Disconnect();
                            // The retry drops the current connection and forces required TLS. If
                            // this second send also throws, the exception goes to the outer catch,
                            // which offers to continue or cancel.
                            smtp1.SecureConnection = Dart.PowerTCP.Mail.Security.RequireTls;
                            smtp1.SendMessage(ms);
                        }



                        try
                        {
                            // Moving the sent file keeps a later pass from sending it again.
                            // File.Move throws if a file of the same name already exists in the
                            // output folder; the message then stays in the input folder, and OK
                            // continues with the next file.
                            File.Move(fi[x].FullName, txtOutputFolder.Text + Path.GetFileName(fi[x].FullName));
                        }
                        catch (Exception ex)
                        {
                            DialogResult dr = MessageBox.Show("An error occurred while moving the source file to the destination folder.  The message will not be removed from the source folder.  The error is as follows : " + ex.ToString(), "LanveVan", MessageBoxButtons.OKCancel);
                            if (dr == DialogResult.Cancel)
                            {
                                return;
                            }
                        }

                        // With xbitwise false, this prompt appears after every successful send,
                        // including in quiet mode.
                        if (!xbitwise)
                        {
                            DialogResult dr = MessageBox.Show("Successfully resent the message \"" + fi[x].Name + "\", do you wish to continue?", "RUDocx", MessageBoxButtons.OKCancel);
                            if (dr == DialogResult.Cancel)
                            {
                                return;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when both send attempts fail. The file stays in the input
                        // folder, and OK moves on to the next one.
                        DialogResult dr = MessageBox.Show("An error occurred while resending the message.  The error is as follows : " + ex.ToString(), "LanveVan", MessageBoxButtons.OKCancel);
                        if (dr == DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A parse failure only reports the error and continues with the next file,
                    // with no option to cancel. Closing a FileStream that was already closed after
                    // a successful read does not throw.
                    fs.Close();
                    MessageBox.Show("An error occurred while reading the message \"" + fi[x].Name + "\".  The error is as follows : " + ex.ToString(), "LanveVan");
                }
            }
        }

        /// <summary>
        /// Resend button. When tracing is on, the handler is attached only for this pass and
        /// removed afterwards, so the log shown covers just this pass.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (chkTrace.Checked == true)
            {
                smtp1.Trace += new SegmentEventHandler(smtp1_Trace);
                TraceLog = "";
            }
            else
            {
                // remove the trace event handler if it's on, if it's not on then just ignore the exception
                try
                {
                    // Detaches the handler in case one is still attached; any exception from the
                    // removal is swallowed so it cannot stop the pass from starting.
                    smtp1.Trace -= new Dart.PowerTCP.Mail.SegmentEventHandler(smtp1_Trace);
                }
                catch
                {
                }
            }

            // These three calls run in sequence on the UI thread, and the form stays disabled
            // until GetEmailsAndResend returns.
            ShowWorkingOn();
            GetEmailsAndResend();
            ShowWorkingOff();


            if (chkTrace.Checked == true)
            {
                // remove the trace event handler if it's on, if it's not on then just ignore the exception
                try
                {
                    smtp1.Trace -= new Dart.PowerTCP.Mail.SegmentEventHandler(smtp1_Trace);
                }
                catch
                {
                }

                // The collected text is passed through a field of the log form and shown modally,
                // so the main form waits until that window is closed.
                frmTraceLog traceLogForm = new frmTraceLog();
                traceLogForm.thisLogText = TraceLog;
                traceLogForm.ShowDialog();
            }

        }

        /// <summary>
        /// Builds the about text from the executing assembly's name and version plus the current
        /// year, so it follows each build without edits.
        /// </summary>
        private void About()
        {
            string programName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            string version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            string year = DateTime.Now.Year.ToString();
            
            
            MessageBox.Show(programName + " version " + version + "\r\n" + "by lannorex servers" + "\r\n" + "copyright " + year + "\r\n" + "support@mailtools.example" , "About", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

       

        /// <summary>
        /// Start-up runs in this order: license or trial check, window title, saved settings from
        /// the registry, command-line arguments, and finally an unattended pass if quiet mode was
        /// requested. Because arguments come after the registry, they override the saved values.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
                if (!xbitwise)
                {

            string SerialKeyPublie = "<LICENSE_PUBLIC_KEY>";
            TalsaRen.License ab = new TalsaRen.License();
                    ab.PublicKey = SerialKeyPublie;
                    ab.ProdCode = TalsaRen.Program.PROD;

                    // With no license found, the product code is switched and a trial is started.
                    // The returned flag is not checked; the dialog below decides whether the
                    // program may continue.
                    if (!ab.IsLicensed())
                    {
                        ab.ProdCode = "<TRIAL_PRODUCT_CODE>";
                        bool started = ab.StartTrial();
                    }

                    TrialLicenseDlg.TrialLicenseDialog dlg = new TrialLicenseDlg.TrialLicenseDialog();
                    dlg.ProgramName = "emlResender";
                    dlg.PurchaseURL = "http://www.mailtools.example";
                    dlg.license = ab;
                    dlg.ProgramIcon = this.Icon;
                    DialogResult dr = dlg.ShowDialog();
                    // The dialog's return value is not used; only its isoktocontinue flag decides
                    // whether to exit.
                    if (dlg.isoktocontinue == false)
                    {
                        DialogResult dr1 = MessageBox.Show("You cannot use this software.  Please review the Terms and Conditions and contact Lannorex Ltd for a valid license to use.", "emlResender", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Returning right after Exit stops the rest of start-up, so registry
                        // values and arguments are never applied.
                        Application.Exit();
                        return;
                    }
                }

                string ProgramVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                // The title carries the assembly version; the enterprise text and the hidden
                // purchase item depend on xbitwise.
                if (xbitwise)
                {
                    purchaseToolStripMenuItem.Visible = false;
                    this.Text = "LanveVan Resender" + " [ENTERPRISE VERSION] " + ProgramVersion;
                }
                else
                {
                    this.Text = "LanveVan Resender" + " " + ProgramVersion;
                }

            // Registry values load before the arguments are parsed, so any argument given wins
            // over the saved setting.
            GetRegistryValues();

            // GetCommandLineArgs returns the program path as element 0, so it is tested against
            // the prefixes too. Each argument is trimmed only for the prefix test; the value part
            // is cut from the untrimmed string.
            string[] CLArguments = Environment.GetCommandLineArgs();

            for (int x = 0; x < CLArguments.Length; x++)
            {
                // Matching is by prefix, so any argument starting with "auto" shows the about box
                // and closes the form. Close does not leave the loop, so the remaining arguments
                // and the quiet-mode check below still run.
                if (CLArguments[x].Trim().StartsWith("auto"))
                {
                    About();
                    this.Close();
                }
                else if (CLArguments[x].Trim().StartsWith("q"))
                {
                    // Any argument beginning with "q" turns on quiet mode, whatever follows the
                    // letter.
                    QuietMode = true;
                }
                else if (CLArguments[x].Trim().StartsWith("/authon"))
                {
                    this.chkUseAuth.Checked = true;
                }
                else if (CLArguments[x].Trim().StartsWith("/authoff"))
                {
                    this.chkUseAuth.Checked = false;
                }
                else if (CLArguments[x].Trim().StartsWith("/posttype"))
                {
                    try
                    {
                        // The value starts one character after the 9-character switch, skipping a
                        // separator: "/posttype:plain" gives "plain". A bare "/posttype" makes the
                        // length -1, so Substring throws and the catch shows a message and closes
                        // the form.
                        string ctype = CLArguments[x].Substring(10, CLArguments[x].Length - 10);
                        ctype = ctype.Trim();
                        // The comparisons are ordinal and case-sensitive, so "Plain" or any
                        // unknown value falls through to None.
                        if (string.Equals(ctype, "auto"))
                            rbtnConnectTypeAuto.Checked = true;
                        else if (string.Equals(ctype, "plain"))
                            rbtnConnectTypePlain.Checked = true;
                        else if (string.Equals(ctype, "login"))
                            rbtnConnectTypeLogin.Checked = true;
                        else if (string.Equals(ctype, "md5"))
                            rbtnConnectTypeCramMd5.Checked = true;
                        else
                            rbtnConnectTypeNone.Checked = true;
                    }
                    catch
                    {
                        MessageBox.Show("Invalid data passed to /posttype argument.", "Invalid Post Type", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Close();
                    }
                }
                else if (CLArguments[x].Trim().StartsWith("/security"))
                {
                    try
                    {
                        // Same layout as /posttype: "/security:trytls" gives "trytls", and any
                        // other value selects no security.
                        string ctype = CLArguments[x].Substring(10, CLArguments[x].Length - 10);
                        ctype = ctype.Trim();
                        if (string.Equals(ctype, "tls"))
                            rbtnSecureTLS.Checked = true;
                        else if (string.Equals(ctype, "trytls"))
                            rbtnSecureTryTLS.Checked = true;
                        else if (string.Equals(ctype, "implicit"))
                            rbtnSecureImplicit.Checked = true;
                        else
                            rbtnSecureNone.Checked = true;
                    }
                    catch
                    {
                        MessageBox.Show("Invalid data passed to /posttype argument.", "Invalid Post Type", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Close();
                    }
                }
                else if (CLArguments[x].Trim().StartsWith("/server"))
                {
                    try
                    {
                        // The value is cut after "/server" plus one separator character, so
                        // "/server=host1" gives "host1". Unlike /posttype, this value is not
                        // trimmed.
                        this.txtServer.Text = CLArguments[x].Substring(8, CLArguments[x].Length - 8); 
                    }
                    catch
                    {
                        MessageBox.Show("Invalid data passed to /posttype argument.", "Invalid Post Type", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Close();
                    }
                }
                else if (CLArguments[x].Trim().StartsWith("/port"))
                {
                    try
                    {
                        // The port is stored as text only. It is parsed later in
                        // SetServerSettings, so a non-numeric port given here fails only when a
                        // send or test starts.
                        this.txtPort.Text = CLArguments[x].Substring(6, CLArguments[x].Length - 6);
                    }
                    catch
                    {
                        MessageBox.Show("Invalid data passed to /port argument.", "Invalid Post Type", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Close();
                    }
                }
                else if (CLArguments[x].Trim().StartsWith("/username"))
                {
                    try
                    {
                        // Offset 10 is the 9-character switch plus one separator character.
                        this.txtUserName.Text = CLArguments[x].Substring(10, CLArguments[x].Length - 10);
                    }
                    catch
                    {
                        MessageBox.Show("Invalid data passed to /username argument.", "Invalid Post Type", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Close();
                    }
                }
                else if (CLArguments[x].Trim().StartsWith("/filter"))
                {
                    try
                    {
                        this.txtFilter.Text = CLArguments[x].Substring(8, CLArguments[x].Length - 8);
                    }
                    catch
                    {
                        MessageBox.Show("Invalid data passed to /filter argument.", "Invalid Post Type", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Close();
                    }
                }
                else if (CLArguments[x].Trim().StartsWith("/password"))
                {
                    try
                    {
                        this.txtPassword.Text = CLArguments[x].Substring(10, CLArguments[x].Length - 10);
                    }
                    catch
                    {
                        MessageBox.Show("Invalid data passed to /password argument.", "Invalid Post Type", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Close();
                    }
                }
                else if (CLArguments[x].Trim().StartsWith("/input"))
                {
                    try
                    {
                        // The folder is checked right after it is set. A missing folder shows a
                        // message and closes the form, but the loop still goes on to later
                        // arguments.
                        this.txtInputFolder.Text = CLArguments[x].Substring(7, CLArguments[x].Length - 7);
                    }
                    catch
                    {
                        MessageBox.Show("Invalid data passed to /input argument.", "Invalid Post Type", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Close();
                    }
                    if (!(Directory.Exists(txtInputFolder.Text)))
                    {
                        MessageBox.Show("Unable to open the input directory : " + txtInputFolder.Text, "Invalid Post Type", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Close();
                    }
                }
                else if (CLArguments[x].Trim().StartsWith("/output"))
                {
                    try
                    {
                        // Offset 8 is the 7-character "/output" plus a separator, so
                        // "/output:c:\done\" gives "c:\done\".
                        this.txtOutputFolder.Text = CLArguments[x].Substring(8, CLArguments[x].Length - 8);
                    }
                    catch
                    {
                        MessageBox.Show("Invalid data passed to /output argument.", "Invalid Post Type", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Close();
                    }
                    if (!(Directory.Exists(txtOutputFolder.Text)))
                    {
                        MessageBox.Show("Unable to open the output directory : " + txtOutputFolder.Text, "Invalid Post Type", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Close();
                    }

                }
            }

            // Runs a pass with whatever the registry and arguments produced, then closes. The
            // per-message and error prompts inside GetEmailsAndResend still appear.
            if (QuietMode == true)
            {
                GetEmailsAndResend();
                this.Close();
            }
        }
        
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About();
        }

        /// <summary>
        /// Loads saved settings from a fixed per-user key. The two CreateSubKey calls make sure the
        /// parent key and the program key exist, so the read-only open that follows returns a key
        /// even on first run. A missing value leaves that field's current text untouched.
        /// </summary>
        private void GetRegistryValues()
        {
            RegistryKey a = Registry.CurrentUser.OpenSubKey(@"Software\", true);
            RegistryKey sub = a.CreateSubKey("Lannorex Ltd");
            a.Close();
            a = Registry.CurrentUser.OpenSubKey(@"Software\Lannorex Ltd\", true);
            RegistryKey sub2 = a.CreateSubKey("emlResender");
            RegistryKey RK = Registry.CurrentUser.OpenSubKey(@"Software\Lannorex Ltd\emlResender");
            object o = RK.GetValue("OutputFolder");
            if (o != null)
                this.txtOutputFolder.Text = o.ToString();
            o = RK.GetValue("InputFolder");
            if (o != null)
                this.txtInputFolder.Text = o.ToString();
            o = RK.GetValue("Username");
            if (o != null)
                this.txtUserName.Text = o.ToString();
            o = RK.GetValue("Password");
            // A binary value is DPAPI data written by StoreRegistryValues, and it can be
            // unprotected only under the same Windows user. A string value is shown as it is.
            if (o is byte[])
                this.txtPassword.Text = Encoding.UTF8.GetString(ProtectedData.Unprotect((byte[])o, null, DataProtectionScope.CurrentUser));
            else if (o != null)
                this.txtPassword.Text = o.ToString();
            o = RK.GetValue("Server");
            if (o != null)
                this.txtServer.Text = o.ToString();
            o = RK.GetValue("Port");
            if (o != null)
                this.txtPort.Text = o.ToString();
            o = RK.GetValue("Filter");
            if (o != null)
                this.txtFilter.Text = o.ToString();
            // The value names do not follow the button names: chkSmtpLogin holds the Auto button
            // and chkSmtpOldLogin holds the Login button. StoreRegistryValues writes with the same
            // pairing, so a save followed by a load restores the same buttons. Stored values are
            // "True" or "False" from bool.ToString.
            o = RK.GetValue("ChkSmtpNone");
            if (o != null)
                this.rbtnConnectTypeNone.Checked = o.ToString() == "True";
            o = RK.GetValue("chkSmtpLogin");
            if (o != null)
                this.rbtnConnectTypeAuto.Checked = o.ToString() == "True";
            o = RK.GetValue("chkSmtpPlain");
            if (o != null)
                this.rbtnConnectTypePlain.Checked = o.ToString() == "True";
            o = RK.GetValue("chkSmtpOldLogin");
            if (o != null)
                this.rbtnConnectTypeLogin.Checked = o.ToString() == "True";
            o = RK.GetValue("chkSmtpLoginAttempts");
            if (o != null)
                this.rbtnConnectTypeCramMd5.Checked = o.ToString() == "True";
            o = RK.GetValue("chkSmtpAuthenticate");
            if (o != null)
                this.chkUseAuth.Checked = o.ToString() == "True";
            // Setting a radio button to true unchecks the others in its group, while setting one
            // to false checks nothing else. When the stored values agree, exactly one button per
            // group ends up checked.
            o = RK.GetValue("chkSecurityNone");
            if (o != null)
                this.rbtnSecureNone.Checked = o.ToString() == "True";
            o = RK.GetValue("chkSecurityTLS");
            if (o != null)
                this.rbtnSecureTLS.Checked = o.ToString() == "True";
            o = RK.GetValue("chkSecurityTryTLS");
            if (o != null)
                this.rbtnSecureTryTLS.Checked = o.ToString() == "True";
            o = RK.GetValue("chkSecurityImplicit");
            if (o != null)
                this.rbtnSecureImplicit.Checked = o.ToString() == "True";
            RK.Close();
            sub2.Close();
            a.Close();
            sub.Close();
        }

        /// <summary>
        /// Writes every field to the same per-user key that GetRegistryValues reads, creating the
        /// path if needed. It is called by the Save menu item and at the start of each resend pass.
        /// </summary>
        private void StoreRegistryValues()
        {
            RegistryKey a = Registry.CurrentUser.OpenSubKey(@"Software\", true);
            RegistryKey sub = a.CreateSubKey("Lannorex Ltd");
            a.Close();
            a = Registry.CurrentUser.OpenSubKey(@"Software\Lannorex Ltd\", true);
            RegistryKey sub2 = a.CreateSubKey("emlResender");
            RegistryKey RK = Registry.CurrentUser.OpenSubKey(@"Software\Lannorex Ltd\emlResender", true);
            RK.SetValue("OutputFolder", this.txtOutputFolder.Text);
            RK.SetValue("InputFolder", this.txtInputFolder.Text);
            RK.SetValue("Username", this.txtUserName.Text);
            // The password is encrypted with DPAPI for the current user and stored as binary. The
            // UTF-8 encoding here matches the decoding on load.
            RK.SetValue("Password", ProtectedData.Protect(Encoding.UTF8.GetBytes(this.txtPassword.Text), null, DataProtectionScope.CurrentUser));
            RK.SetValue("Server", this.txtServer.Text);
            RK.SetValue("Port", this.txtPort.Text);
            RK.SetValue("Filter", this.txtFilter.Text);
            // Every radio button's state is written, not just the checked one, so loading can
            // restore each group by replaying the values.
            RK.SetValue("ChkSmtpNone", this.rbtnConnectTypeNone.Checked.ToString());
            RK.SetValue("chkSmtpPlain", this.rbtnConnectTypePlain.Checked.ToString());
            RK.SetValue("chkSmtpLogin", this.rbtnConnectTypeAuto.Checked.ToString());
            RK.SetValue("chkSmtpOldLogin", this.rbtnConnectTypeLogin.Checked.ToString());
            RK.SetValue("chkSmtpLoginAttempts", this.rbtnConnectTypeCramMd5.Checked.ToString());
            RK.SetValue("chkSmtpAuthenticate", this.chkUseAuth.Checked.ToString());
            RK.SetValue("chkSecurityNone", this.rbtnSecureNone.Checked.ToString());
            RK.SetValue("chkSecurityTLS", this.rbtnSecureTLS.Checked.ToString());
            RK.SetValue("chkSecurityTryTLS", this.rbtnSecureTryTLS.Checked.ToString());
            RK.SetValue("chkSecurityImplicit", this.rbtnSecureImplicit.Checked.ToString());
            RK.Close();
            sub2.Close();
            a.Close();
            sub.Close();
        }

        /// <summary>
        /// Opens the folder in the shell through Process.Start when it exists. Any exception from
        /// the start is reported the same way as a missing folder.
        /// </summary>
        private void inputFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (Directory.Exists(txtInputFolder.Text))
                    System.Diagnostics.Process.Start(txtInputFolder.Text);
                else
                {
                    MessageBox.Show("The folder doesn't exist!");
                    txtInputFolder.Focus();
                }

            }
            catch
            {
                MessageBox.Show("The folder doesn't exist!");
                        txtInputFolder.Focus();
            }
        }

        /// <summary>
        /// Same behaviour as the input-folder item, applied to the output folder.
        /// </summary>
        private void outputFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (Directory.Exists(txtOutputFolder.Text))
                    System.Diagnostics.Process.Start(txtOutputFolder.Text);
                else
                {
                    MessageBox.Show("The folder doesn't exist!");
                    txtOutputFolder.Focus();
                }

            }
            catch
            {
                MessageBox.Show("The folder doesn't exist!");
                txtOutputFolder.Focus();
            }
        }


        /// <summary>
        /// Lets the user browse for the input folder, starting at the current text. A backslash is
        /// appended to the chosen path to match the trailing-separator form that GetEmailsAndResend
        /// expects.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = "Select the input folder";
            fbd.SelectedPath = txtInputFolder.Text;
            fbd.ShowNewFolderButton = true;
            DialogResult dr = fbd.ShowDialog();
            if (dr == DialogResult.OK)
            {
               txtInputFolder.Text = fbd.SelectedPath + @"\";
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = "Select the output folder";
            fbd.SelectedPath = txtOutputFolder.Text;
            fbd.ShowNewFolderButton = true;
            DialogResult dr = fbd.ShowDialog();
            if (dr == DialogResult.OK)
            {
                txtOutputFolder.Text = fbd.SelectedPath + @"\";
            }

        }


        private void purchaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.mailtools.example");
        }

        private void supportPageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.mailtools.example/support");
        }

        /// <summary>
        /// Tests the connection using a fixed sender address. It configures the shared smtp1 the
        /// same way a send would, connects, reads the server greeting and disconnects. Settings
        /// applied here stay on the component until the next SetServerSettings call.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (!SetServerSettings(smtp1, "resendtest@mail.example"))
                return;
            try
            {
                smtp1.Connect(smtp1.Server, smtp1.Port, smtp1.SecureConnection);
                string x = smtp1.ServerGreeting().ToString();
                // This covers a Connect call that returns without throwing but also without an
                // open connection.
                if (smtp1.IsConnected() == false)
                {
                    MessageBox.Show("Unable to connect to the server.", "Connection failed.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed with error : " + ex.ToString(), "Connection failed.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                smtp1.Disconnect();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to close connection with the following error.  \n" + ex.ToString(), "Connection issue.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            MessageBox.Show("Connection succeded!", "Connection ok", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StoreRegistryValues();
            MessageBox.Show("Saved", "LanveVan Resender", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Reloading replaces a field's text only where the matching value exists in the key.
        /// </summary>
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetRegistryValues();
            MessageBox.Show("Loaded", "LanveVan Resender", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void btnTrace_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Appends each traced segment's text; the handler is attached only during a pass with
        /// tracing turned on.
        /// </summary>
        void smtp1_Trace(object sender, SegmentEventArgs e)
        {
            this.TraceLog = this.TraceLog + e.Segment.ToString();
        }

        
        /// <summary>
        /// Accepts the server certificate only when the root is trusted, the name is valid and the
        /// date is valid. Each failed check adds text to result, and a non-empty result leaves
        /// Accept untouched by this handler.
        /// </summary>
        void smtp1_CertificateReceived(object sender, CertificateReceivedEventArgs e)
        {
            string result = "";
            if (!e.TrustedRoot)
            {
                result += "Errors found in the certificate" + "\n";
            }

            if (!e.ValidName)
            {
                result += @"\n";
            }

            if (!e.ValidDate)
            {
                result += @"\n";
            }

            if (result == "")
            {
                e.Accept = true;
            }

        }

        void smtp1_CertificateRequested(object sender, EventArgs e)
        {
            Certificate x = smtp1.Certificate;
        }
    }
}
