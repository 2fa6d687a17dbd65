namespace emlResender
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.txtInputFolder = new System.Windows.Forms.TextBox();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtOutputFolder = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.smtp1 = new Dart.PowerTCP.Mail.Smtp(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inputFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outputFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supportPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rbtnConnectTypeCramMd5 = new System.Windows.Forms.RadioButton();
            this.rbtnConnectTypeLogin = new System.Windows.Forms.RadioButton();
            this.rbtnConnectTypeAuto = new System.Windows.Forms.RadioButton();
            this.rbtnConnectTypePlain = new System.Windows.Forms.RadioButton();
            this.rbtnConnectTypeNone = new System.Windows.Forms.RadioButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button4 = new System.Windows.Forms.Button();
            this.chkUseAuth = new System.Windows.Forms.CheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.rbtnSecureImplicit = new System.Windows.Forms.RadioButton();
            this.rbtnSecureTryTLS = new System.Windows.Forms.RadioButton();
            this.rbtnSecureTLS = new System.Windows.Forms.RadioButton();
            this.rbtnSecureNone = new System.Windows.Forms.RadioButton();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.chkTrace = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtFilter
            // 
            this.txtFilter.Location = new System.Drawing.Point(6, 19);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(100, 20);
            this.txtFilter.TabIndex = 0;
            this.txtFilter.Text = "*.eml";
            // 
            // txtInputFolder
            // 
            this.txtInputFolder.Location = new System.Drawing.Point(6, 16);
            this.txtInputFolder.Name = "txtInputFolder";
            this.txtInputFolder.Size = new System.Drawing.Size(365, 20);
            this.txtInputFolder.TabIndex = 1;
            this.txtInputFolder.Text = "c:\\resend\\in\\";
            this.txtInputFolder.TextChanged += new System.EventHandler(this.txtInputFolder_TextChanged);
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(6, 20);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(150, 20);
            this.txtUserName.TabIndex = 2;
            this.txtUserName.Text = "username";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(6, 19);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(150, 20);
            this.txtPassword.TabIndex = 3;
            this.txtPassword.Text = "password";
            // 
            // txtOutputFolder
            // 
            this.txtOutputFolder.Location = new System.Drawing.Point(10, 19);
            this.txtOutputFolder.Name = "txtOutputFolder";
            this.txtOutputFolder.Size = new System.Drawing.Size(501, 20);
            this.txtOutputFolder.TabIndex = 4;
            this.txtOutputFolder.Text = "c:\\resend\\out\\";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtFilter);
            this.groupBox1.Location = new System.Drawing.Point(27, 22);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(122, 50);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filter";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.txtInputFolder);
            this.groupBox2.Location = new System.Drawing.Point(167, 25);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(445, 50);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Input Folder";
            // 
            // button1
            // 
            this.button1.Image = global::emlResender.Properties.Resources.folder_icon;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(384, 16);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(55, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Browse";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtServer);
            this.groupBox3.Location = new System.Drawing.Point(27, 82);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(174, 50);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Server";
            // 
            // txtServer
            // 
            this.txtServer.Location = new System.Drawing.Point(8, 19);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(160, 20);
            this.txtServer.TabIndex = 0;
            this.txtServer.Text = "smtp.mail.example";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtPort);
            this.groupBox4.Location = new System.Drawing.Point(207, 83);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(64, 50);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Port";
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(12, 21);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(40, 20);
            this.txtPort.TabIndex = 0;
            this.txtPort.Text = "25";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtUserName);
            this.groupBox5.Location = new System.Drawing.Point(277, 82);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(168, 50);
            this.groupBox5.TabIndex = 11;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Username";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txtPassword);
            this.groupBox6.Location = new System.Drawing.Point(451, 82);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(161, 50);
            this.groupBox6.TabIndex = 12;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Password";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.button2);
            this.groupBox7.Controls.Add(this.txtOutputFolder);
            this.groupBox7.Location = new System.Drawing.Point(27, 252);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(585, 50);
            this.groupBox7.TabIndex = 13;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Output Folder";
            // 
            // button2
            // 
            this.button2.Image = global::emlResender.Properties.Resources.folder_icon;
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.Location = new System.Drawing.Point(524, 17);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(55, 23);
            this.button2.TabIndex = 14;
            this.button2.Text = "Browse";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(27, 308);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(585, 23);
            this.button3.TabIndex = 14;
            this.button3.Text = "Resend";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // smtp1
            // 
            this.smtp1.MessageCC = ((System.Collections.Specialized.StringCollection)(resources.GetObject("smtp1.MessageCC")));
            this.smtp1.Timeout = 3000;
            this.smtp1.Validator = this.smtp1;
            this.smtp1.MessageTo = "nobody@mail.example";
            this.smtp1.LoginMethod = Dart.PowerTCP.Mail.SmtpLoginMethod.Auto;
            this.smtp1.From = null;
            this.smtp1.SecureConnection = Dart.PowerTCP.Mail.Security.TryTls;
            this.smtp1.Server = "localhost";
            this.smtp1.DoEvents = false;
            this.smtp1.CertificateReceived += new Dart.PowerTCP.Mail.CertificateReceivedEventHandler(this.smtp1_CertificateReceived);
            this.smtp1.CertificateRequested += new System.EventHandler(this.smtp1_CertificateRequested);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 340);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(624, 22);
            this.statusStrip1.TabIndex = 15;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(19, 17);
            this.toolStripStatusLabel1.Text = "Ready";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(624, 24);
            this.menuStrip1.TabIndex = 16;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inputFolderToolStripMenuItem,
            this.outputFolderToolStripMenuItem});
            this.viewToolStripMenuItem.Image = global::emlResender.Properties.Resources.view_icon;
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.viewToolStripMenuItem.Text = "&View...";
            // 
            // inputFolderToolStripMenuItem
            // 
            this.inputFolderToolStripMenuItem.Image = global::emlResender.Properties.Resources.exp_icon;
            this.inputFolderToolStripMenuItem.Name = "inputFolderToolStripMenuItem";
            this.inputFolderToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.inputFolderToolStripMenuItem.Text = "Input Folder";
            this.inputFolderToolStripMenuItem.Click += new System.EventHandler(this.inputFolderToolStripMenuItem_Click);
            // 
            // outputFolderToolStripMenuItem
            // 
            this.outputFolderToolStripMenuItem.Image = global::emlResender.Properties.Resources.exp_icon;
            this.outputFolderToolStripMenuItem.Name = "outputFolderToolStripMenuItem";
            this.outputFolderToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.outputFolderToolStripMenuItem.Text = "Output Folder";
            this.outputFolderToolStripMenuItem.Click += new System.EventHandler(this.outputFolderToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.loadToolStripMenuItem});
            this.settingsToolStripMenuItem.Image = global::emlResender.Properties.Resources.settings_file_icon;
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(74, 20);
            this.settingsToolStripMenuItem.Text = "&Settings...";
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = global::emlResender.Properties.Resources.save_icon;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.saveToolStripMenuItem.Text = "Save...";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Image = global::emlResender.Properties.Resources._041_refresh_icon;
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.loadToolStripMenuItem.Text = "Load...";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.supportPageToolStripMenuItem,
            this.purchaseToolStripMenuItem});
            this.helpToolStripMenuItem.Image = global::emlResender.Properties.Resources.helpsearch_icon;
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.helpToolStripMenuItem.Text = "&Help...";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = global::emlResender.Properties.Resources.about_box_icon;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // supportPageToolStripMenuItem
            // 
            this.supportPageToolStripMenuItem.Image = global::emlResender.Properties.Resources._042_question_icon;
            this.supportPageToolStripMenuItem.Name = "supportPageToolStripMenuItem";
            this.supportPageToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.supportPageToolStripMenuItem.Text = "&Support Page";
            this.supportPageToolStripMenuItem.Click += new System.EventHandler(this.supportPageToolStripMenuItem_Click);
            // 
            // purchaseToolStripMenuItem
            // 
            this.purchaseToolStripMenuItem.Image = global::emlResender.Properties.Resources.shopping_cart_icon;
            this.purchaseToolStripMenuItem.Name = "purchaseToolStripMenuItem";
            this.purchaseToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.purchaseToolStripMenuItem.Text = "&Purchase Now...";
            this.purchaseToolStripMenuItem.Click += new System.EventHandler(this.purchaseToolStripMenuItem_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.rbtnConnectTypeCramMd5);
            this.groupBox8.Controls.Add(this.rbtnConnectTypeLogin);
            this.groupBox8.Controls.Add(this.rbtnConnectTypeAuto);
            this.groupBox8.Controls.Add(this.rbtnConnectTypePlain);
            this.groupBox8.Controls.Add(this.rbtnConnectTypeNone);
            this.groupBox8.Location = new System.Drawing.Point(27, 140);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(406, 50);
            this.groupBox8.TabIndex = 17;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Connection Method";
            // 
            // rbtnConnectTypeCramMd5
            // 
            this.rbtnConnectTypeCramMd5.AutoSize = true;
            this.rbtnConnectTypeCramMd5.Location = new System.Drawing.Point(310, 21);
            this.rbtnConnectTypeCramMd5.Name = "rbtnConnectTypeCramMd5";
            this.rbtnConnectTypeCramMd5.Size = new System.Drawing.Size(73, 17);
            this.rbtnConnectTypeCramMd5.TabIndex = 4;
            this.rbtnConnectTypeCramMd5.TabStop = true;
            this.rbtnConnectTypeCramMd5.Text = "CRAM-MD5";
            this.rbtnConnectTypeCramMd5.UseVisualStyleBackColor = true;
            // 
            // rbtnConnectTypeLogin
            // 
            this.rbtnConnectTypeLogin.AutoSize = true;
            this.rbtnConnectTypeLogin.Location = new System.Drawing.Point(233, 21);
            this.rbtnConnectTypeLogin.Name = "rbtnConnectTypeLogin";
            this.rbtnConnectTypeLogin.Size = new System.Drawing.Size(51, 17);
            this.rbtnConnectTypeLogin.TabIndex = 3;
            this.rbtnConnectTypeLogin.TabStop = true;
            this.rbtnConnectTypeLogin.Text = "Login";
            this.rbtnConnectTypeLogin.UseVisualStyleBackColor = true;
            // 
            // rbtnConnectTypeAuto
            // 
            this.rbtnConnectTypeAuto.AutoSize = true;
            this.rbtnConnectTypeAuto.Checked = true;
            this.rbtnConnectTypeAuto.Location = new System.Drawing.Point(9, 21);
            this.rbtnConnectTypeAuto.Name = "rbtnConnectTypeAuto";
            this.rbtnConnectTypeAuto.Size = new System.Drawing.Size(47, 17);
            this.rbtnConnectTypeAuto.TabIndex = 2;
            this.rbtnConnectTypeAuto.TabStop = true;
            this.rbtnConnectTypeAuto.Text = "Auto";
            this.rbtnConnectTypeAuto.UseVisualStyleBackColor = true;
            // 
            // rbtnConnectTypePlain
            // 
            this.rbtnConnectTypePlain.AutoSize = true;
            this.rbtnConnectTypePlain.Location = new System.Drawing.Point(159, 21);
            this.rbtnConnectTypePlain.Name = "rbtnConnectTypePlain";
            this.rbtnConnectTypePlain.Size = new System.Drawing.Size(48, 17);
            this.rbtnConnectTypePlain.TabIndex = 1;
            this.rbtnConnectTypePlain.Text = "Plain";
            this.rbtnConnectTypePlain.UseVisualStyleBackColor = true;
            // 
            // rbtnConnectTypeNone
            // 
            this.rbtnConnectTypeNone.AutoSize = true;
            this.rbtnConnectTypeNone.Location = new System.Drawing.Point(82, 21);
            this.rbtnConnectTypeNone.Name = "rbtnConnectTypeNone";
            this.rbtnConnectTypeNone.Size = new System.Drawing.Size(51, 17);
            this.rbtnConnectTypeNone.TabIndex = 0;
            this.rbtnConnectTypeNone.Text = "None";
            this.rbtnConnectTypeNone.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.Image = global::emlResender.Properties.Resources._115_globe_icon;
            this.button4.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button4.Location = new System.Drawing.Point(567, 145);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(45, 101);
            this.button4.TabIndex = 18;
            this.button4.Text = "Test";
            this.toolTip1.SetToolTip(this.button4, "Test Connection");
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // chkUseAuth
            // 
            this.chkUseAuth.AutoSize = true;
            this.chkUseAuth.Location = new System.Drawing.Point(10, 22);
            this.chkUseAuth.Name = "chkUseAuth";
            this.chkUseAuth.Size = new System.Drawing.Size(76, 17);
            this.chkUseAuth.TabIndex = 5;
            this.chkUseAuth.Text = "Use Auth?";
            this.chkUseAuth.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.chkUseAuth);
            this.groupBox9.Location = new System.Drawing.Point(441, 196);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(122, 50);
            this.groupBox9.TabIndex = 19;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Authentication?";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.rbtnSecureImplicit);
            this.groupBox10.Controls.Add(this.rbtnSecureTryTLS);
            this.groupBox10.Controls.Add(this.rbtnSecureTLS);
            this.groupBox10.Controls.Add(this.rbtnSecureNone);
            this.groupBox10.Location = new System.Drawing.Point(27, 196);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(406, 50);
            this.groupBox10.TabIndex = 20;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Security";
            // 
            // rbtnSecureImplicit
            // 
            this.rbtnSecureImplicit.AutoSize = true;
            this.rbtnSecureImplicit.Location = new System.Drawing.Point(329, 22);
            this.rbtnSecureImplicit.Name = "rbtnSecureImplicit";
            this.rbtnSecureImplicit.Size = new System.Drawing.Size(57, 17);
            this.rbtnSecureImplicit.TabIndex = 3;
            this.rbtnSecureImplicit.Text = "Implicit";
            this.rbtnSecureImplicit.UseVisualStyleBackColor = true;
            // 
            // rbtnSecureTryTLS
            // 
            this.rbtnSecureTryTLS.AutoSize = true;
            this.rbtnSecureTryTLS.Location = new System.Drawing.Point(227, 22);
            this.rbtnSecureTryTLS.Name = "rbtnSecureTryTLS";
            this.rbtnSecureTryTLS.Size = new System.Drawing.Size(63, 17);
            this.rbtnSecureTryTLS.TabIndex = 2;
            this.rbtnSecureTryTLS.Text = "Try TLS";
            this.rbtnSecureTryTLS.UseVisualStyleBackColor = true;
            // 
            // rbtnSecureTLS
            // 
            this.rbtnSecureTLS.AutoSize = true;
            this.rbtnSecureTLS.Location = new System.Drawing.Point(100, 22);
            this.rbtnSecureTLS.Name = "rbtnSecureTLS";
            this.rbtnSecureTLS.Size = new System.Drawing.Size(88, 17);
            this.rbtnSecureTLS.TabIndex = 1;
            this.rbtnSecureTLS.Text = "Require TLS";
            this.rbtnSecureTLS.UseVisualStyleBackColor = true;
            // 
            // rbtnSecureNone
            // 
            this.rbtnSecureNone.AutoSize = true;
            this.rbtnSecureNone.Checked = true;
            this.rbtnSecureNone.Location = new System.Drawing.Point(10, 22);
            this.rbtnSecureNone.Name = "rbtnSecureNone";
            this.rbtnSecureNone.Size = new System.Drawing.Size(51, 17);
            this.rbtnSecureNone.TabIndex = 0;
            this.rbtnSecureNone.TabStop = true;
            this.rbtnSecureNone.Text = "None";
            this.rbtnSecureNone.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.chkTrace);
            this.groupBox11.Location = new System.Drawing.Point(441, 140);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(122, 50);
            this.groupBox11.TabIndex = 21;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Trace";
            // 
            // chkTrace
            // 
            this.chkTrace.AutoSize = true;
            this.chkTrace.Location = new System.Drawing.Point(10, 18);
            this.chkTrace.Name = "chkTrace";
            this.chkTrace.Size = new System.Drawing.Size(81, 17);
            this.chkTrace.TabIndex = 0;
            this.chkTrace.Text = "Trace SMTP";
            this.chkTrace.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 362);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "emlResender";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtFilter;
        private System.Windows.Forms.TextBox txtInputFolder;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtOutputFolder;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtServer;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private Dart.PowerTCP.Mail.Smtp smtp1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inputFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outputFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem supportPageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purchaseToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton rbtnConnectTypePlain;
        private System.Windows.Forms.RadioButton rbtnConnectTypeNone;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.RadioButton rbtnConnectTypeAuto;
        private System.Windows.Forms.RadioButton rbtnConnectTypeCramMd5;
        private System.Windows.Forms.RadioButton rbtnConnectTypeLogin;
        private System.Windows.Forms.CheckBox chkUseAuth;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.RadioButton rbtnSecureImplicit;
        private System.Windows.Forms.RadioButton rbtnSecureTryTLS;
        private System.Windows.Forms.RadioButton rbtnSecureTLS;
        private System.Windows.Forms.RadioButton rbtnSecureNone;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.CheckBox chkTrace;
    }
}
