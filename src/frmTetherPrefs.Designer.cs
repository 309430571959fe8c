namespace Tether
{
    partial class frmTetherPrefs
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
            this.labelPackageName = new System.Windows.Forms.Label();
            this.textPackageName = new System.Windows.Forms.TextBox();
            this.labelPastedMessage = new System.Windows.Forms.Label();
            this.textPastedMessage = new System.Windows.Forms.TextBox();
            this.labelPlaceholders = new System.Windows.Forms.Label();
            this.chkAutoOpenDownloadFiles = new System.Windows.Forms.CheckBox();
            this.labelSoundLevel = new System.Windows.Forms.Label();
            this.cboSoundLevel = new System.Windows.Forms.ComboBox();
            this.labelURLCopiedFeedback = new System.Windows.Forms.Label();
            this.cboURLCopiedFeedback = new System.Windows.Forms.ComboBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelPackageName
            // 
            this.labelPackageName.AutoSize = true;
            this.labelPackageName.Location = new System.Drawing.Point(45, 23);
            this.labelPackageName.Name = "labelPackageName";
            this.labelPackageName.Size = new System.Drawing.Size(81, 13);
            this.labelPackageName.TabIndex = 0;
            this.labelPackageName.Text = "Package Name:";
            // 
            // textPackageName
            // 
            this.textPackageName.Location = new System.Drawing.Point(132, 20);
            this.textPackageName.Name = "textPackageName";
            this.textPackageName.Size = new System.Drawing.Size(200, 21);
            this.textPackageName.TabIndex = 1;
            // 
            // labelPastedMessage
            // 
            this.labelPastedMessage.AutoSize = true;
            this.labelPastedMessage.Location = new System.Drawing.Point(41, 53);
            this.labelPastedMessage.Name = "labelPastedMessage";
            this.labelPastedMessage.Size = new System.Drawing.Size(85, 13);
            this.labelPastedMessage.TabIndex = 2;
            this.labelPastedMessage.Text = "Pasted Message:";
            // 
            // textPastedMessage
            // 
            this.textPastedMessage.Location = new System.Drawing.Point(132, 50);
            this.textPastedMessage.Multiline = true;
            this.textPastedMessage.Name = "textPastedMessage";
            this.textPastedMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textPastedMessage.Size = new System.Drawing.Size(200, 60);
            this.textPastedMessage.TabIndex = 3;
            // 
            // labelPlaceholders
            // 
            this.labelPlaceholders.Location = new System.Drawing.Point(129, 114);
            this.labelPlaceholders.Name = "labelPlaceholders";
            this.labelPlaceholders.Size = new System.Drawing.Size(210, 28);
            this.labelPlaceholders.TabIndex = 4;
            this.labelPlaceholders.Text = "Placeholders: <URL> <FILENAME> <FILESIZE> <EXP_NOTE>";
            // 
            // chkAutoOpenDownloadFiles
            // 
            this.chkAutoOpenDownloadFiles.AutoSize = true;
            this.chkAutoOpenDownloadFiles.Location = new System.Drawing.Point(132, 148);
            this.chkAutoOpenDownloadFiles.Name = "chkAutoOpenDownloadFiles";
            this.chkAutoOpenDownloadFiles.Size = new System.Drawing.Size(170, 17);
            this.chkAutoOpenDownloadFiles.TabIndex = 5;
            this.chkAutoOpenDownloadFiles.Text = "Open files after downloading";
            this.chkAutoOpenDownloadFiles.UseVisualStyleBackColor = true;
            // 
            // labelSoundLevel
            // 
            this.labelSoundLevel.AutoSize = true;
            this.labelSoundLevel.Location = new System.Drawing.Point(60, 178);
            this.labelSoundLevel.Name = "labelSoundLevel";
            this.labelSoundLevel.Size = new System.Drawing.Size(66, 13);
            this.labelSoundLevel.TabIndex = 6;
            this.labelSoundLevel.Text = "Sound Level:";
            // 
            // cboSoundLevel
            // 
            this.cboSoundLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSoundLevel.FormattingEnabled = true;
            this.cboSoundLevel.Items.AddRange(new object[] {
            "Normal",
            "Quiet",
            "None"});
            this.cboSoundLevel.Location = new System.Drawing.Point(132, 175);
            this.cboSoundLevel.Name = "cboSoundLevel";
            this.cboSoundLevel.Size = new System.Drawing.Size(200, 21);
            this.cboSoundLevel.TabIndex = 7;
            // 
            // labelURLCopiedFeedback
            // 
            this.labelURLCopiedFeedback.AutoSize = true;
            this.labelURLCopiedFeedback.Location = new System.Drawing.Point(14, 208);
            this.labelURLCopiedFeedback.Name = "labelURLCopiedFeedback";
            this.labelURLCopiedFeedback.Size = new System.Drawing.Size(112, 13);
            this.labelURLCopiedFeedback.TabIndex = 8;
            this.labelURLCopiedFeedback.Text = "URL Copied Feedback:";
            // 
            // cboURLCopiedFeedback
            // 
            this.cboURLCopiedFeedback.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboURLCopiedFeedback.FormattingEnabled = true;
            this.cboURLCopiedFeedback.Items.AddRange(new object[] {
            "None",
            "Sound",
            "Message",
            "Sound and Message"});
            this.cboURLCopiedFeedback.Location = new System.Drawing.Point(132, 205);
            this.cboURLCopiedFeedback.Name = "cboURLCopiedFeedback";
            this.cboURLCopiedFeedback.Size = new System.Drawing.Size(200, 21);
            this.cboURLCopiedFeedback.TabIndex = 9;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(176, 245);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 10;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(257, 245);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 11;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // frmTetherPrefs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(354, 284);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.cboURLCopiedFeedback);
            this.Controls.Add(this.labelURLCopiedFeedback);
            this.Controls.Add(this.cboSoundLevel);
            this.Controls.Add(this.labelSoundLevel);
            this.Controls.Add(this.chkAutoOpenDownloadFiles);
            this.Controls.Add(this.labelPlaceholders);
            this.Controls.Add(this.textPastedMessage);
            this.Controls.Add(this.labelPastedMessage);
            this.Controls.Add(this.textPackageName);
            this.Controls.Add(this.labelPackageName);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmTetherPrefs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tether Preferences";
            this.Load += new System.EventHandler(this.frmTetherPrefs_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelPackageName;
        private System.Windows.Forms.TextBox textPackageName;
        private System.Windows.Forms.Label labelPastedMessage;
        private System.Windows.Forms.TextBox textPastedMessage;
        private System.Windows.Forms.Label labelPlaceholders;
        private System.Windows.Forms.CheckBox chkAutoOpenDownloadFiles;
        private System.Windows.Forms.Label labelSoundLevel;
        private System.Windows.Forms.ComboBox cboSoundLevel;
        private System.Windows.Forms.Label labelURLCopiedFeedback;
        private System.Windows.Forms.ComboBox cboURLCopiedFeedback;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
