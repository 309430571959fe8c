namespace Tether
{
    partial class frmLogin
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
            this.gmRumpusLogin = new System.Windows.Forms.GroupBox();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.textPassword = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.cboServerConnect = new System.Windows.Forms.ComboBox();
            this.labelServerConnect = new System.Windows.Forms.Label();
            this.buttonSetup = new System.Windows.Forms.Button();
            this.gmRumpusLogin.SuspendLayout();
            this.SuspendLayout();
            // 
            // gmRumpusLogin
            // 
            this.gmRumpusLogin.BackColor = System.Drawing.Color.White;
            this.gmRumpusLogin.Controls.Add(this.buttonConnect);
            this.gmRumpusLogin.Controls.Add(this.textPassword);
            this.gmRumpusLogin.Controls.Add(this.labelPassword);
            this.gmRumpusLogin.Controls.Add(this.cboServerConnect);
            this.gmRumpusLogin.Controls.Add(this.labelServerConnect);
            this.gmRumpusLogin.Location = new System.Drawing.Point(170, 55);
            this.gmRumpusLogin.Name = "gmRumpusLogin";
            this.gmRumpusLogin.Size = new System.Drawing.Size(307, 171);
            this.gmRumpusLogin.TabIndex = 1;
            this.gmRumpusLogin.TabStop = false;
            this.gmRumpusLogin.Text = "Rumpus Login";
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(114, 107);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(75, 23);
            this.buttonConnect.TabIndex = 4;
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // textPassword
            // 
            this.textPassword.Location = new System.Drawing.Point(134, 62);
            this.textPassword.Name = "textPassword";
            this.textPassword.PasswordChar = '*';
            this.textPassword.Size = new System.Drawing.Size(121, 21);
            this.textPassword.TabIndex = 3;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(71, 65);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(57, 13);
            this.labelPassword.TabIndex = 2;
            this.labelPassword.Text = "Password:";
            // 
            // cboServerConnect
            // 
            this.cboServerConnect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboServerConnect.FormattingEnabled = true;
            this.cboServerConnect.Items.AddRange(new object[] {
            "Locally",
            "Remotely"});
            this.cboServerConnect.Location = new System.Drawing.Point(134, 33);
            this.cboServerConnect.Name = "cboServerConnect";
            this.cboServerConnect.Size = new System.Drawing.Size(121, 21);
            this.cboServerConnect.TabIndex = 1;
            // 
            // labelServerConnect
            // 
            this.labelServerConnect.AutoSize = true;
            this.labelServerConnect.Location = new System.Drawing.Point(29, 36);
            this.labelServerConnect.Name = "labelServerConnect";
            this.labelServerConnect.Size = new System.Drawing.Size(99, 13);
            this.labelServerConnect.TabIndex = 0;
            this.labelServerConnect.Text = "Connect to Server:";
            // 
            // buttonSetup
            // 
            this.buttonSetup.Location = new System.Drawing.Point(12, 420);
            this.buttonSetup.Name = "buttonSetup";
            this.buttonSetup.Size = new System.Drawing.Size(75, 23);
            this.buttonSetup.TabIndex = 2;
            this.buttonSetup.Text = "Setup";
            this.buttonSetup.UseVisualStyleBackColor = true;
            this.buttonSetup.Click += new System.EventHandler(this.buttonSetup_Click);
            // 
            // frmLogin
            // 
            this.AcceptButton = this.buttonConnect;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Tether.Properties.Resources.LoginBG;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(654, 455);
            this.Controls.Add(this.buttonSetup);
            this.Controls.Add(this.gmRumpusLogin);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rumpus Tether";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmLogin_FormClosed);
            this.Load += new System.EventHandler(this.frmLogin_Load);
            this.Shown += new System.EventHandler(this.frmLogin_Shown);
            this.gmRumpusLogin.ResumeLayout(false);
            this.gmRumpusLogin.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gmRumpusLogin;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.TextBox textPassword;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.ComboBox cboServerConnect;
        private System.Windows.Forms.Label labelServerConnect;
        private System.Windows.Forms.Button buttonSetup;
    }
}
