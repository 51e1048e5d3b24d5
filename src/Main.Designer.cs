namespace IdManager
{
    partial class Main
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.pControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.xDomainNameInformation = new System.Windows.Forms.TextBox();
            this.bNext1 = new System.Windows.Forms.Button();
            this.iDomainName = new System.Windows.Forms.TextBox();
            this.lDomainName = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pBar1 = new System.Windows.Forms.ProgressBar();
            this.bGetWebApps = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.bNext2 = new System.Windows.Forms.Button();
            this.cWebApplication = new System.Windows.Forms.ComboBox();
            this.lWebApplication = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.bNext3 = new System.Windows.Forms.Button();
            this.pBar2 = new System.Windows.Forms.ProgressBar();
            this.bGetSites = new System.Windows.Forms.Button();
            this.cSiteCollections = new System.Windows.Forms.ComboBox();
            this.lSiteCollection = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.bCreateCERCertificate = new System.Windows.Forms.Button();
            this.lPFXPassword = new System.Windows.Forms.Label();
            this.iPFXCertificatePassword = new System.Windows.Forms.TextBox();
            this.xPFXCertificateInformation = new System.Windows.Forms.TextBox();
            this.bNext4 = new System.Windows.Forms.Button();
            this.bGetPFXCertificate = new System.Windows.Forms.Button();
            this.iPFXCertificate = new System.Windows.Forms.TextBox();
            this.lPFXCertificate = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.oScriptOutput = new System.Windows.Forms.TextBox();
            this.bCreateScript = new System.Windows.Forms.Button();
            this.bCopyScriptOutput = new System.Windows.Forms.Button();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.mFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lstatusStrip = new System.Windows.Forms.ToolStripStatusLabel();
            this.pControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pControl
            // 
            this.pControl.Controls.Add(this.tabPage1);
            this.pControl.Controls.Add(this.tabPage2);
            this.pControl.Controls.Add(this.tabPage6);
            this.pControl.Controls.Add(this.tabPage3);
            this.pControl.Controls.Add(this.tabPage4);
            this.pControl.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pControl.Location = new System.Drawing.Point(12, 53);
            this.pControl.Name = "pControl";
            this.pControl.SelectedIndex = 0;
            this.pControl.Size = new System.Drawing.Size(840, 381);
            this.pControl.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage1.Controls.Add(this.xDomainNameInformation);
            this.tabPage1.Controls.Add(this.bNext1);
            this.tabPage1.Controls.Add(this.iDomainName);
            this.tabPage1.Controls.Add(this.lDomainName);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(832, 351);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Domain Name";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // xDomainNameInformation
            // 
            this.xDomainNameInformation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.xDomainNameInformation.Location = new System.Drawing.Point(132, 99);
            this.xDomainNameInformation.Multiline = true;
            this.xDomainNameInformation.Name = "xDomainNameInformation";
            this.xDomainNameInformation.Size = new System.Drawing.Size(512, 40);
            this.xDomainNameInformation.TabIndex = 3;
            this.xDomainNameInformation.Text = "Confirm or specify the root domain name of your public domain. This value should " +
    "not be in the form of a URL; it should be the domain name only, with no protocol" +
    ".";
            // 
            // bNext1
            // 
            this.bNext1.Location = new System.Drawing.Point(751, 313);
            this.bNext1.Name = "bNext1";
            this.bNext1.Size = new System.Drawing.Size(75, 33);
            this.bNext1.TabIndex = 2;
            this.bNext1.Text = "Next >";
            this.bNext1.UseVisualStyleBackColor = true;
            this.bNext1.Click += new System.EventHandler(this.ButtonNext1);
            // 
            // iDomainName
            // 
            this.iDomainName.Location = new System.Drawing.Point(132, 145);
            this.iDomainName.Name = "iDomainName";
            this.iDomainName.Size = new System.Drawing.Size(361, 25);
            this.iDomainName.TabIndex = 1;
            // 
            // lDomainName
            // 
            this.lDomainName.AutoSize = true;
            this.lDomainName.Location = new System.Drawing.Point(14, 148);
            this.lDomainName.Name = "lDomainName";
            this.lDomainName.Size = new System.Drawing.Size(97, 19);
            this.lDomainName.TabIndex = 0;
            this.lDomainName.Text = "Domain Name";
            // 
            // tabPage2
            // 
            this.tabPage2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage2.Controls.Add(this.pBar1);
            this.tabPage2.Controls.Add(this.bGetWebApps);
            this.tabPage2.Controls.Add(this.textBox1);
            this.tabPage2.Controls.Add(this.bNext2);
            this.tabPage2.Controls.Add(this.cWebApplication);
            this.tabPage2.Controls.Add(this.lWebApplication);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(832, 351);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Web Application";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // pBar1
            // 
            this.pBar1.Location = new System.Drawing.Point(132, 176);
            this.pBar1.Name = "pBar1";
            this.pBar1.Size = new System.Drawing.Size(361, 15);
            this.pBar1.TabIndex = 5;
            // 
            // bGetWebApps
            // 
            this.bGetWebApps.Location = new System.Drawing.Point(418, 197);
            this.bGetWebApps.Name = "bGetWebApps";
            this.bGetWebApps.Size = new System.Drawing.Size(75, 33);
            this.bGetWebApps.TabIndex = 4;
            this.bGetWebApps.Text = "...";
            this.bGetWebApps.UseVisualStyleBackColor = true;
            this.bGetWebApps.Click += new System.EventHandler(this.GetWebApps);
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Location = new System.Drawing.Point(132, 69);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(361, 70);
            this.textBox1.TabIndex = 3;
            this.textBox1.Text = resources.GetString("textBox1.Text");
            // 
            // bNext2
            // 
            this.bNext2.Location = new System.Drawing.Point(751, 313);
            this.bNext2.Name = "bNext2";
            this.bNext2.Size = new System.Drawing.Size(75, 33);
            this.bNext2.TabIndex = 2;
            this.bNext2.Text = "Next >";
            this.bNext2.UseVisualStyleBackColor = true;
            this.bNext2.Click += new System.EventHandler(this.ButtonNext2);
            // 
            // cWebApplication
            // 
            this.cWebApplication.FormattingEnabled = true;
            this.cWebApplication.Location = new System.Drawing.Point(132, 145);
            this.cWebApplication.Name = "cWebApplication";
            this.cWebApplication.Size = new System.Drawing.Size(361, 25);
            this.cWebApplication.TabIndex = 1;
            // 
            // lWebApplication
            // 
            this.lWebApplication.AutoSize = true;
            this.lWebApplication.Location = new System.Drawing.Point(14, 148);
            this.lWebApplication.Name = "lWebApplication";
            this.lWebApplication.Size = new System.Drawing.Size(109, 19);
            this.lWebApplication.TabIndex = 0;
            this.lWebApplication.Text = "Web Application";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.bNext3);
            this.tabPage6.Controls.Add(this.pBar2);
            this.tabPage6.Controls.Add(this.bGetSites);
            this.tabPage6.Controls.Add(this.cSiteCollections);
            this.tabPage6.Controls.Add(this.lSiteCollection);
            this.tabPage6.Location = new System.Drawing.Point(4, 26);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(832, 351);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Site Collection";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // bNext3
            // 
            this.bNext3.Location = new System.Drawing.Point(754, 316);
            this.bNext3.Name = "bNext3";
            this.bNext3.Size = new System.Drawing.Size(75, 33);
            this.bNext3.TabIndex = 4;
            this.bNext3.Text = "Next >";
            this.bNext3.UseVisualStyleBackColor = true;
            this.bNext3.Click += new System.EventHandler(this.ButtonNext3);
            // 
            // pBar2
            // 
            this.pBar2.Location = new System.Drawing.Point(132, 176);
            this.pBar2.Name = "pBar2";
            this.pBar2.Size = new System.Drawing.Size(361, 17);
            this.pBar2.TabIndex = 3;
            // 
            // bGetSites
            // 
            this.bGetSites.Location = new System.Drawing.Point(418, 199);
            this.bGetSites.Name = "bGetSites";
            this.bGetSites.Size = new System.Drawing.Size(75, 33);
            this.bGetSites.TabIndex = 2;
            this.bGetSites.Text = "...";
            this.bGetSites.UseVisualStyleBackColor = true;
            this.bGetSites.Click += new System.EventHandler(this.GetSites);
            // 
            // cSiteCollections
            // 
            this.cSiteCollections.FormattingEnabled = true;
            this.cSiteCollections.Location = new System.Drawing.Point(132, 145);
            this.cSiteCollections.Name = "cSiteCollections";
            this.cSiteCollections.Size = new System.Drawing.Size(361, 25);
            this.cSiteCollections.TabIndex = 1;
            // 
            // lSiteCollection
            // 
            this.lSiteCollection.AutoSize = true;
            this.lSiteCollection.Location = new System.Drawing.Point(14, 148);
            this.lSiteCollection.Name = "lSiteCollection";
            this.lSiteCollection.Size = new System.Drawing.Size(95, 19);
            this.lSiteCollection.TabIndex = 0;
            this.lSiteCollection.Text = "Site Collection";
            // 
            // tabPage3
            // 
            this.tabPage3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage3.Controls.Add(this.bCreateCERCertificate);
            this.tabPage3.Controls.Add(this.lPFXPassword);
            this.tabPage3.Controls.Add(this.iPFXCertificatePassword);
            this.tabPage3.Controls.Add(this.xPFXCertificateInformation);
            this.tabPage3.Controls.Add(this.bNext4);
            this.tabPage3.Controls.Add(this.bGetPFXCertificate);
            this.tabPage3.Controls.Add(this.iPFXCertificate);
            this.tabPage3.Controls.Add(this.lPFXCertificate);
            this.tabPage3.Location = new System.Drawing.Point(4, 26);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(832, 351);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "PFX Certificate";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // bCreateCERCertificate
            // 
            this.bCreateCERCertificate.Location = new System.Drawing.Point(418, 240);
            this.bCreateCERCertificate.Name = "bCreateCERCertificate";
            this.bCreateCERCertificate.Size = new System.Drawing.Size(75, 33);
            this.bCreateCERCertificate.TabIndex = 7;
            this.bCreateCERCertificate.Text = ".CER";
            this.bCreateCERCertificate.UseVisualStyleBackColor = true;
            this.bCreateCERCertificate.Click += new System.EventHandler(this.CreateBase64);
            // 
            // lPFXPassword
            // 
            this.lPFXPassword.AutoSize = true;
            this.lPFXPassword.Location = new System.Drawing.Point(14, 215);
            this.lPFXPassword.Name = "lPFXPassword";
            this.lPFXPassword.Size = new System.Drawing.Size(94, 19);
            this.lPFXPassword.TabIndex = 6;
            this.lPFXPassword.Text = "PFX Password";
            // 
            // iPFXCertificatePassword
            // 
            this.iPFXCertificatePassword.Location = new System.Drawing.Point(132, 212);
            this.iPFXCertificatePassword.Name = "iPFXCertificatePassword";
            this.iPFXCertificatePassword.PasswordChar = '*';
            this.iPFXCertificatePassword.Size = new System.Drawing.Size(361, 25);
            this.iPFXCertificatePassword.TabIndex = 5;
            // 
            // xPFXCertificateInformation
            // 
            this.xPFXCertificateInformation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.xPFXCertificateInformation.Location = new System.Drawing.Point(132, 47);
            this.xPFXCertificateInformation.Multiline = true;
            this.xPFXCertificateInformation.Name = "xPFXCertificateInformation";
            this.xPFXCertificateInformation.Size = new System.Drawing.Size(633, 92);
            this.xPFXCertificateInformation.TabIndex = 4;
            this.xPFXCertificateInformation.Text = resources.GetString("xPFXCertificateInformation.Text");
            // 
            // bNext4
            // 
            this.bNext4.Location = new System.Drawing.Point(751, 313);
            this.bNext4.Name = "bNext4";
            this.bNext4.Size = new System.Drawing.Size(75, 33);
            this.bNext4.TabIndex = 3;
            this.bNext4.Text = "Next >";
            this.bNext4.UseVisualStyleBackColor = true;
            this.bNext4.Click += new System.EventHandler(this.ButtonNext4);
            // 
            // bGetPFXCertificate
            // 
            this.bGetPFXCertificate.Location = new System.Drawing.Point(418, 173);
            this.bGetPFXCertificate.Name = "bGetPFXCertificate";
            this.bGetPFXCertificate.Size = new System.Drawing.Size(75, 33);
            this.bGetPFXCertificate.TabIndex = 2;
            this.bGetPFXCertificate.Text = "...";
            this.bGetPFXCertificate.UseVisualStyleBackColor = true;
            this.bGetPFXCertificate.Click += new System.EventHandler(this.OpenPFX);
            // 
            // iPFXCertificate
            // 
            this.iPFXCertificate.Location = new System.Drawing.Point(132, 145);
            this.iPFXCertificate.Name = "iPFXCertificate";
            this.iPFXCertificate.Size = new System.Drawing.Size(361, 25);
            this.iPFXCertificate.TabIndex = 1;
            // 
            // lPFXCertificate
            // 
            this.lPFXCertificate.AutoSize = true;
            this.lPFXCertificate.Location = new System.Drawing.Point(14, 148);
            this.lPFXCertificate.Name = "lPFXCertificate";
            this.lPFXCertificate.Size = new System.Drawing.Size(97, 19);
            this.lPFXCertificate.TabIndex = 0;
            this.lPFXCertificate.Text = "PFX Certificate";
            // 
            // tabPage4
            // 
            this.tabPage4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage4.Controls.Add(this.oScriptOutput);
            this.tabPage4.Controls.Add(this.bCreateScript);
            this.tabPage4.Controls.Add(this.bCopyScriptOutput);
            this.tabPage4.Location = new System.Drawing.Point(4, 26);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(832, 351);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Script Output";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // oScriptOutput
            // 
            this.oScriptOutput.BackColor = System.Drawing.SystemColors.Window;
            this.oScriptOutput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oScriptOutput.Location = new System.Drawing.Point(6, 85);
            this.oScriptOutput.Multiline = true;
            this.oScriptOutput.Name = "oScriptOutput";
            this.oScriptOutput.ReadOnly = true;
            this.oScriptOutput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.oScriptOutput.Size = new System.Drawing.Size(820, 222);
            this.oScriptOutput.TabIndex = 4;
            // 
            // bCreateScript
            // 
            this.bCreateScript.Location = new System.Drawing.Point(670, 46);
            this.bCreateScript.Name = "bCreateScript";
            this.bCreateScript.Size = new System.Drawing.Size(75, 33);
            this.bCreateScript.TabIndex = 3;
            this.bCreateScript.Text = "Create";
            this.bCreateScript.UseVisualStyleBackColor = true;
            this.bCreateScript.Click += new System.EventHandler(this.CreateScript);
            // 
            // bCopyScriptOutput
            // 
            this.bCopyScriptOutput.Location = new System.Drawing.Point(751, 46);
            this.bCopyScriptOutput.Name = "bCopyScriptOutput";
            this.bCopyScriptOutput.Size = new System.Drawing.Size(75, 33);
            this.bCopyScriptOutput.TabIndex = 1;
            this.bCopyScriptOutput.Text = "Copy";
            this.bCopyScriptOutput.UseVisualStyleBackColor = true;
            this.bCopyScriptOutput.Click += new System.EventHandler(this.CopyScript);
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mFile,
            this.mHelp});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(864, 28);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "menuStrip1";
            // 
            // mFile
            // 
            this.mFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mExit,
            this.mSave});
            this.mFile.Name = "mFile";
            this.mFile.Size = new System.Drawing.Size(44, 24);
            this.mFile.Text = "File";
            // 
            // mExit
            // 
            this.mExit.Name = "mExit";
            this.mExit.Size = new System.Drawing.Size(152, 24);
            this.mExit.Text = "Exit";
            this.mExit.Click += new System.EventHandler(this.ExitMenu);
            // 
            // mSave
            // 
            this.mSave.Name = "mSave";
            this.mSave.Size = new System.Drawing.Size(152, 24);
            this.mSave.Text = "Save";
            this.mSave.Click += new System.EventHandler(this.SaveMenu);
            // 
            // mHelp
            // 
            this.mHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mAbout});
            this.mHelp.Name = "mHelp";
            this.mHelp.Size = new System.Drawing.Size(53, 24);
            this.mHelp.Text = "Help";
            // 
            // mAbout
            // 
            this.mAbout.Name = "mAbout";
            this.mAbout.Size = new System.Drawing.Size(119, 24);
            this.mAbout.Text = "About";
            this.mAbout.Click += new System.EventHandler(this.AboutMenu);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lstatusStrip});
            this.statusStrip.Location = new System.Drawing.Point(0, 444);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(864, 25);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "Status";
            // 
            // lstatusStrip
            // 
            this.lstatusStrip.Name = "lstatusStrip";
            this.lstatusStrip.Size = new System.Drawing.Size(18, 20);
            this.lstatusStrip.Text = "...";
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(864, 469);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.pControl);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "Main";
            this.Text = "Id Management Configuration Tool";
            this.pControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TabControl pControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button bNext1;
        private System.Windows.Forms.TextBox iDomainName;
        private System.Windows.Forms.Label lDomainName;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button bNext2;
        private System.Windows.Forms.ComboBox cWebApplication;
        private System.Windows.Forms.Label lWebApplication;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button bGetPFXCertificate;
        private System.Windows.Forms.TextBox iPFXCertificate;
        private System.Windows.Forms.Label lPFXCertificate;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem mFile;
        private System.Windows.Forms.ToolStripMenuItem mExit;
        private System.Windows.Forms.TextBox xDomainNameInformation;
        private System.Windows.Forms.Button bNext4;
        private System.Windows.Forms.Button bCopyScriptOutput;
        private System.Windows.Forms.Button bCreateScript;
        private System.Windows.Forms.TextBox xPFXCertificateInformation;
        private System.Windows.Forms.Label lPFXPassword;
        private System.Windows.Forms.TextBox iPFXCertificatePassword;
        private System.Windows.Forms.Button bCreateCERCertificate;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.Button bGetWebApps;
        private System.Windows.Forms.ToolStripStatusLabel lstatusStrip;
        private System.Windows.Forms.ToolStripMenuItem mHelp;
        private System.Windows.Forms.ToolStripMenuItem mAbout;
        private System.Windows.Forms.ToolStripMenuItem mSave;
        private System.Windows.Forms.TextBox oScriptOutput;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.ComboBox cSiteCollections;
        private System.Windows.Forms.Label lSiteCollection;
        private System.Windows.Forms.Button bGetSites;
        private System.Windows.Forms.ProgressBar pBar1;
        private System.Windows.Forms.ProgressBar pBar2;
        private System.Windows.Forms.Button bNext3;
    }
}
