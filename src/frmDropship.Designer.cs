namespace Tether
{
    partial class frmDropship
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
            this.buttonFiles = new System.Windows.Forms.Button();
            this.labelFiles = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.gbDSOptions = new System.Windows.Forms.GroupBox();
            this.cboExpires = new System.Windows.Forms.ComboBox();
            this.labelExpires = new System.Windows.Forms.Label();
            this.textPassword = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.labelTransferStyle = new System.Windows.Forms.Label();
            this.cboTransferStyle = new System.Windows.Forms.ComboBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.labelPackageName = new System.Windows.Forms.Label();
            this.textPackageName = new System.Windows.Forms.TextBox();
            this.gbDSOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonFiles
            // 
            this.buttonFiles.Location = new System.Drawing.Point(13, 13);
            this.buttonFiles.Name = "buttonFiles";
            this.buttonFiles.Size = new System.Drawing.Size(92, 23);
            this.buttonFiles.TabIndex = 0;
            this.buttonFiles.Text = "File(s) to Send:";
            this.buttonFiles.UseVisualStyleBackColor = true;
            this.buttonFiles.Click += new System.EventHandler(this.buttonFiles_Click);
            // 
            // labelFiles
            // 
            this.labelFiles.Location = new System.Drawing.Point(111, 18);
            this.labelFiles.Name = "labelFiles";
            this.labelFiles.Size = new System.Drawing.Size(322, 31);
            this.labelFiles.TabIndex = 1;
            this.labelFiles.Text = "Filename";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // gbDSOptions
            // 
            this.gbDSOptions.Controls.Add(this.textPackageName);
            this.gbDSOptions.Controls.Add(this.labelPackageName);
            this.gbDSOptions.Controls.Add(this.cboExpires);
            this.gbDSOptions.Controls.Add(this.labelExpires);
            this.gbDSOptions.Controls.Add(this.textPassword);
            this.gbDSOptions.Controls.Add(this.labelPassword);
            this.gbDSOptions.Controls.Add(this.labelTransferStyle);
            this.gbDSOptions.Controls.Add(this.cboTransferStyle);
            this.gbDSOptions.Location = new System.Drawing.Point(82, 52);
            this.gbDSOptions.Name = "gbDSOptions";
            this.gbDSOptions.Size = new System.Drawing.Size(311, 173);
            this.gbDSOptions.TabIndex = 2;
            this.gbDSOptions.TabStop = false;
            this.gbDSOptions.Text = "Options";
            // 
            // cboExpires
            // 
            this.cboExpires.FormattingEnabled = true;
            this.cboExpires.Location = new System.Drawing.Point(111, 129);
            this.cboExpires.Name = "cboExpires";
            this.cboExpires.Size = new System.Drawing.Size(163, 21);
            this.cboExpires.TabIndex = 3;
            // 
            // labelExpires
            // 
            this.labelExpires.AutoSize = true;
            this.labelExpires.Location = new System.Drawing.Point(59, 132);
            this.labelExpires.Name = "labelExpires";
            this.labelExpires.Size = new System.Drawing.Size(46, 13);
            this.labelExpires.TabIndex = 4;
            this.labelExpires.Text = "Expires:";
            // 
            // textPassword
            // 
            this.textPassword.Location = new System.Drawing.Point(111, 95);
            this.textPassword.Name = "textPassword";
            this.textPassword.PasswordChar = '*';
            this.textPassword.Size = new System.Drawing.Size(163, 21);
            this.textPassword.TabIndex = 2;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(48, 98);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(57, 13);
            this.labelPassword.TabIndex = 2;
            this.labelPassword.Text = "Password:";
            // 
            // labelTransferStyle
            // 
            this.labelTransferStyle.AutoSize = true;
            this.labelTransferStyle.Location = new System.Drawing.Point(26, 30);
            this.labelTransferStyle.Name = "labelTransferStyle";
            this.labelTransferStyle.Size = new System.Drawing.Size(79, 13);
            this.labelTransferStyle.TabIndex = 1;
            this.labelTransferStyle.Text = "Transfer Style:";
            // 
            // cboTransferStyle
            // 
            this.cboTransferStyle.FormattingEnabled = true;
            this.cboTransferStyle.Location = new System.Drawing.Point(111, 27);
            this.cboTransferStyle.Name = "cboTransferStyle";
            this.cboTransferStyle.Size = new System.Drawing.Size(163, 21);
            this.cboTransferStyle.TabIndex = 0;
            this.cboTransferStyle.SelectedIndexChanged += new System.EventHandler(this.cboTransferStyle_SelectedIndexChanged);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(388, 242);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(307, 242);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // labelPackageName
            // 
            this.labelPackageName.AutoSize = true;
            this.labelPackageName.Location = new System.Drawing.Point(24, 64);
            this.labelPackageName.Name = "labelPackageName";
            this.labelPackageName.Size = new System.Drawing.Size(81, 13);
            this.labelPackageName.TabIndex = 6;
            this.labelPackageName.Text = "Package Name:";
            // 
            // textPackageName
            // 
            this.textPackageName.Location = new System.Drawing.Point(111, 61);
            this.textPackageName.Name = "textPackageName";
            this.textPackageName.Size = new System.Drawing.Size(163, 21);
            this.textPackageName.TabIndex = 1;
            // 
            // frmDropship
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 279);
            this.ControlBox = false;
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.gbDSOptions);
            this.Controls.Add(this.labelFiles);
            this.Controls.Add(this.buttonFiles);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDropship";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmDropship_Load);
            this.gbDSOptions.ResumeLayout(false);
            this.gbDSOptions.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonFiles;
        private System.Windows.Forms.Label labelFiles;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.GroupBox gbDSOptions;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.TextBox textPassword;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.Label labelTransferStyle;
        private System.Windows.Forms.ComboBox cboTransferStyle;
        private System.Windows.Forms.ComboBox cboExpires;
        private System.Windows.Forms.Label labelExpires;
        private System.Windows.Forms.Label labelPackageName;
        private System.Windows.Forms.TextBox textPackageName;
    }
}
