namespace Tether
{
    partial class frmDropShipInfo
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
            this.labelDSID = new System.Windows.Forms.Label();
            this.labelDSFilename = new System.Windows.Forms.Label();
            this.labelDSExpDate = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelActDSID = new System.Windows.Forms.Label();
            this.labelActDSFilename = new System.Windows.Forms.Label();
            this.dtpExpiration = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // labelDSID
            // 
            this.labelDSID.AutoSize = true;
            this.labelDSID.Location = new System.Drawing.Point(73, 53);
            this.labelDSID.Name = "labelDSID";
            this.labelDSID.Size = new System.Drawing.Size(71, 13);
            this.labelDSID.TabIndex = 0;
            this.labelDSID.Text = "Drop Ship ID:";
            // 
            // labelDSFilename
            // 
            this.labelDSFilename.AutoSize = true;
            this.labelDSFilename.Location = new System.Drawing.Point(42, 83);
            this.labelDSFilename.Name = "labelDSFilename";
            this.labelDSFilename.Size = new System.Drawing.Size(102, 13);
            this.labelDSFilename.TabIndex = 1;
            this.labelDSFilename.Text = "Drop Ship Filename:";
            // 
            // labelDSExpDate
            // 
            this.labelDSExpDate.AutoSize = true;
            this.labelDSExpDate.Location = new System.Drawing.Point(40, 114);
            this.labelDSExpDate.Name = "labelDSExpDate";
            this.labelDSExpDate.Size = new System.Drawing.Size(104, 13);
            this.labelDSExpDate.TabIndex = 2;
            this.labelDSExpDate.Text = "Drop Ship Exp Date:";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(107, 158);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(188, 158);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // labelActDSID
            // 
            this.labelActDSID.AutoSize = true;
            this.labelActDSID.Location = new System.Drawing.Point(150, 53);
            this.labelActDSID.Name = "labelActDSID";
            this.labelActDSID.Size = new System.Drawing.Size(13, 13);
            this.labelActDSID.TabIndex = 5;
            this.labelActDSID.Text = "1";
            // 
            // labelActDSFilename
            // 
            this.labelActDSFilename.AutoSize = true;
            this.labelActDSFilename.Location = new System.Drawing.Point(150, 83);
            this.labelActDSFilename.Name = "labelActDSFilename";
            this.labelActDSFilename.Size = new System.Drawing.Size(49, 13);
            this.labelActDSFilename.TabIndex = 6;
            this.labelActDSFilename.Text = "Filename";
            // 
            // dtpExpiration
            // 
            this.dtpExpiration.Location = new System.Drawing.Point(150, 111);
            this.dtpExpiration.Name = "dtpExpiration";
            this.dtpExpiration.Size = new System.Drawing.Size(200, 21);
            this.dtpExpiration.TabIndex = 7;
            // 
            // frmDropShipInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 207);
            this.Controls.Add(this.dtpExpiration);
            this.Controls.Add(this.labelActDSFilename);
            this.Controls.Add(this.labelActDSID);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.labelDSExpDate);
            this.Controls.Add(this.labelDSFilename);
            this.Controls.Add(this.labelDSID);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmDropShipInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Drop Ship Information";
            this.Load += new System.EventHandler(this.frmDropShipInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelDSID;
        private System.Windows.Forms.Label labelDSFilename;
        private System.Windows.Forms.Label labelDSExpDate;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelActDSID;
        private System.Windows.Forms.Label labelActDSFilename;
        private System.Windows.Forms.DateTimePicker dtpExpiration;
    }
}
