namespace Tether
{
    partial class frmTetherSetup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTetherSetup));
            this.gbConnectionSettings = new System.Windows.Forms.GroupBox();
            this.chkConnectSecurely = new System.Windows.Forms.CheckBox();
            this.textRumpusAcctName = new System.Windows.Forms.TextBox();
            this.textExternalAddress = new System.Windows.Forms.TextBox();
            this.textLocalAddress = new System.Windows.Forms.TextBox();
            this.gbAutoLogin = new System.Windows.Forms.GroupBox();
            this.labelNote2 = new System.Windows.Forms.Label();
            this.textRumpusPassword = new System.Windows.Forms.TextBox();
            this.cboServerConnect = new System.Windows.Forms.ComboBox();
            this.labelNote1 = new System.Windows.Forms.Label();
            this.labelRumpusPassword = new System.Windows.Forms.Label();
            this.labelServerConnect = new System.Windows.Forms.Label();
            this.cbEnableAutoLogin = new System.Windows.Forms.CheckBox();
            this.labelRumpusAccount = new System.Windows.Forms.Label();
            this.labelExternalAddress = new System.Windows.Forms.Label();
            this.labelLocalAddress = new System.Windows.Forms.Label();
            this.buttonSavePrefs = new System.Windows.Forms.Button();
            this.gbConnectionSettings.SuspendLayout();
            this.gbAutoLogin.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbConnectionSettings
            // 
            this.gbConnectionSettings.Controls.Add(this.chkConnectSecurely);
            this.gbConnectionSettings.Controls.Add(this.textRumpusAcctName);
            this.gbConnectionSettings.Controls.Add(this.textExternalAddress);
            this.gbConnectionSettings.Controls.Add(this.textLocalAddress);
            this.gbConnectionSettings.Controls.Add(this.gbAutoLogin);
            this.gbConnectionSettings.Controls.Add(this.labelRumpusAccount);
            this.gbConnectionSettings.Controls.Add(this.labelExternalAddress);
            this.gbConnectionSettings.Controls.Add(this.labelLocalAddress);
            this.gbConnectionSettings.Location = new System.Drawing.Point(14, 12);
            this.gbConnectionSettings.Name = "gbConnectionSettings";
            this.gbConnectionSettings.Size = new System.Drawing.Size(467, 380);
            this.gbConnectionSettings.TabIndex = 0;
            this.gbConnectionSettings.TabStop = false;
            this.gbConnectionSettings.Text = "Connection Settings";
            // 
            // chkConnectSecurely
            // 
            this.chkConnectSecurely.AutoSize = true;
            this.chkConnectSecurely.Location = new System.Drawing.Point(145, 108);
            this.chkConnectSecurely.Name = "chkConnectSecurely";
            this.chkConnectSecurely.Size = new System.Drawing.Size(176, 17);
            this.chkConnectSecurely.TabIndex = 7;
            this.chkConnectSecurely.Text = "Connect Securely With SSL/TLS";
            this.chkConnectSecurely.UseVisualStyleBackColor = true;
            this.chkConnectSecurely.CheckedChanged += new System.EventHandler(this.chkConnectSecurely_CheckedChanged);
            // 
            // textRumpusAcctName
            // 
            this.textRumpusAcctName.Location = new System.Drawing.Point(201, 142);
            this.textRumpusAcctName.Name = "textRumpusAcctName";
            this.textRumpusAcctName.Size = new System.Drawing.Size(200, 21);
            this.textRumpusAcctName.TabIndex = 6;
            // 
            // textExternalAddress
            // 
            this.textExternalAddress.Location = new System.Drawing.Point(201, 70);
            this.textExternalAddress.Name = "textExternalAddress";
            this.textExternalAddress.Size = new System.Drawing.Size(200, 21);
            this.textExternalAddress.TabIndex = 5;
            // 
            // textLocalAddress
            // 
            this.textLocalAddress.Location = new System.Drawing.Point(201, 34);
            this.textLocalAddress.Name = "textLocalAddress";
            this.textLocalAddress.Size = new System.Drawing.Size(200, 21);
            this.textLocalAddress.TabIndex = 4;
            // 
            // gbAutoLogin
            // 
            this.gbAutoLogin.Controls.Add(this.labelNote2);
            this.gbAutoLogin.Controls.Add(this.textRumpusPassword);
            this.gbAutoLogin.Controls.Add(this.cboServerConnect);
            this.gbAutoLogin.Controls.Add(this.labelNote1);
            this.gbAutoLogin.Controls.Add(this.labelRumpusPassword);
            this.gbAutoLogin.Controls.Add(this.labelServerConnect);
            this.gbAutoLogin.Controls.Add(this.cbEnableAutoLogin);
            this.gbAutoLogin.Location = new System.Drawing.Point(37, 182);
            this.gbAutoLogin.Name = "gbAutoLogin";
            this.gbAutoLogin.Size = new System.Drawing.Size(393, 184);
            this.gbAutoLogin.TabIndex = 3;
            this.gbAutoLogin.TabStop = false;
            this.gbAutoLogin.Text = "Automatic Login";
            // 
            // labelNote2
            // 
            this.labelNote2.Location = new System.Drawing.Point(61, 127);
            this.labelNote2.Name = "labelNote2";
            this.labelNote2.Size = new System.Drawing.Size(317, 49);
            this.labelNote2.TabIndex = 6;
            this.labelNote2.Text = "Enabling auto-login requires that Tether store the Rumpus account password on this" +
    " PC. This feature is not recommended in environments where security is a primary" +
    " consideration.";
            // 
            // textRumpusPassword
            // 
            this.textRumpusPassword.Location = new System.Drawing.Point(203, 85);
            this.textRumpusPassword.Name = "textRumpusPassword";
            this.textRumpusPassword.PasswordChar = '*';
            this.textRumpusPassword.Size = new System.Drawing.Size(129, 21);
            this.textRumpusPassword.TabIndex = 5;
            // 
            // cboServerConnect
            // 
            this.cboServerConnect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboServerConnect.FormattingEnabled = true;
            this.cboServerConnect.Items.AddRange(new object[] {
            "Locally",
            "Remotely"});
            this.cboServerConnect.Location = new System.Drawing.Point(203, 54);
            this.cboServerConnect.Name = "cboServerConnect";
            this.cboServerConnect.Size = new System.Drawing.Size(129, 21);
            this.cboServerConnect.TabIndex = 4;
            // 
            // labelNote1
            // 
            this.labelNote1.AutoSize = true;
            this.labelNote1.Location = new System.Drawing.Point(21, 127);
            this.labelNote1.Name = "labelNote1";
            this.labelNote1.Size = new System.Drawing.Size(34, 13);
            this.labelNote1.TabIndex = 3;
            this.labelNote1.Text = "Note:";
            // 
            // labelRumpusPassword
            // 
            this.labelRumpusPassword.AutoSize = true;
            this.labelRumpusPassword.Location = new System.Drawing.Point(32, 88);
            this.labelRumpusPassword.Name = "labelRumpusPassword";
            this.labelRumpusPassword.Size = new System.Drawing.Size(165, 13);
            this.labelRumpusPassword.TabIndex = 2;
            this.labelRumpusPassword.Text = "Rumpus User Account Password:";
            // 
            // labelServerConnect
            // 
            this.labelServerConnect.AutoSize = true;
            this.labelServerConnect.Location = new System.Drawing.Point(98, 57);
            this.labelServerConnect.Name = "labelServerConnect";
            this.labelServerConnect.Size = new System.Drawing.Size(99, 13);
            this.labelServerConnect.TabIndex = 1;
            this.labelServerConnect.Text = "Connect to Server:";
            // 
            // cbEnableAutoLogin
            // 
            this.cbEnableAutoLogin.AutoSize = true;
            this.cbEnableAutoLogin.Location = new System.Drawing.Point(128, 25);
            this.cbEnableAutoLogin.Name = "cbEnableAutoLogin";
            this.cbEnableAutoLogin.Size = new System.Drawing.Size(137, 17);
            this.cbEnableAutoLogin.TabIndex = 0;
            this.cbEnableAutoLogin.Text = "Enable Automatic Login";
            this.cbEnableAutoLogin.UseVisualStyleBackColor = true;
            this.cbEnableAutoLogin.CheckedChanged += new System.EventHandler(this.cbEnableAutoLogin_CheckedChanged);
            // 
            // labelRumpusAccount
            // 
            this.labelRumpusAccount.AutoSize = true;
            this.labelRumpusAccount.Location = new System.Drawing.Point(58, 145);
            this.labelRumpusAccount.Name = "labelRumpusAccount";
            this.labelRumpusAccount.Size = new System.Drawing.Size(146, 13);
            this.labelRumpusAccount.TabIndex = 2;
            this.labelRumpusAccount.Text = "Rumpus User Account Name:";
            // 
            // labelExternalAddress
            // 
            this.labelExternalAddress.AutoSize = true;
            this.labelExternalAddress.Location = new System.Drawing.Point(66, 77);
            this.labelExternalAddress.Name = "labelExternalAddress";
            this.labelExternalAddress.Size = new System.Drawing.Size(128, 13);
            this.labelExternalAddress.TabIndex = 1;
            this.labelExternalAddress.Text = "External Server Address:";
            // 
            // labelLocalAddress
            // 
            this.labelLocalAddress.AutoSize = true;
            this.labelLocalAddress.Location = new System.Drawing.Point(82, 37);
            this.labelLocalAddress.Name = "labelLocalAddress";
            this.labelLocalAddress.Size = new System.Drawing.Size(112, 13);
            this.labelLocalAddress.TabIndex = 0;
            this.labelLocalAddress.Text = "Local Server Address:";
            // 
            // buttonSavePrefs
            // 
            this.buttonSavePrefs.Location = new System.Drawing.Point(194, 407);
            this.buttonSavePrefs.Name = "buttonSavePrefs";
            this.buttonSavePrefs.Size = new System.Drawing.Size(107, 23);
            this.buttonSavePrefs.TabIndex = 1;
            this.buttonSavePrefs.Text = "Save Preferences";
            this.buttonSavePrefs.UseVisualStyleBackColor = true;
            this.buttonSavePrefs.Click += new System.EventHandler(this.buttonSavePrefs_Click);
            // 
            // frmTetherSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 451);
            this.Controls.Add(this.buttonSavePrefs);
            this.Controls.Add(this.gbConnectionSettings);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmTetherSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rumpus Tether Setup";
            this.Load += new System.EventHandler(this.frmTetherSetup_Load);
            this.gbConnectionSettings.ResumeLayout(false);
            this.gbConnectionSettings.PerformLayout();
            this.gbAutoLogin.ResumeLayout(false);
            this.gbAutoLogin.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbConnectionSettings;
        private System.Windows.Forms.Label labelRumpusAccount;
        private System.Windows.Forms.Label labelExternalAddress;
        private System.Windows.Forms.Label labelLocalAddress;
        private System.Windows.Forms.GroupBox gbAutoLogin;
        private System.Windows.Forms.TextBox textRumpusAcctName;
        private System.Windows.Forms.TextBox textExternalAddress;
        private System.Windows.Forms.TextBox textLocalAddress;
        private System.Windows.Forms.CheckBox cbEnableAutoLogin;
        private System.Windows.Forms.Label labelNote2;
        private System.Windows.Forms.TextBox textRumpusPassword;
        private System.Windows.Forms.ComboBox cboServerConnect;
        private System.Windows.Forms.Label labelNote1;
        private System.Windows.Forms.Label labelRumpusPassword;
        private System.Windows.Forms.Label labelServerConnect;
        private System.Windows.Forms.Button buttonSavePrefs;
        private System.Windows.Forms.CheckBox chkConnectSecurely;
    }
}
