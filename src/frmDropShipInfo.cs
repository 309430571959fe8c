/*
 * Shows one drop ship's ID and filename and lets the user edit its expiration. The caller fills
 * dsID, dsFileName and expiration (Unix seconds) before the form loads. Load turns the seconds
 * into local time for the picker, and OK turns the picked value back into UTC seconds before
 * closing.
 */
using System;
using System.Windows.Forms;

namespace Tether
{
    public partial class frmDropShipInfo : Form
    {
        /// <summary>
        /// Stays true unless OK is clicked, so closing the window any other way reads as a cancel.
        /// </summary>
        public bool bDSFormCancel = true;
        public string dsID = "";
        public string dsFileName = "";
        public ulong expiration;

        public frmDropShipInfo()
        {
            InitializeComponent();

        }

        public static DateTime UnixTimeStampToDateTime(double unixTimeStamp)
        {
            // Unix timestamp is seconds past epoch
            System.DateTime dtDateTime = new DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc);
            dtDateTime = dtDateTime.AddSeconds(unixTimeStamp).ToLocalTime();
            return dtDateTime;
        }

        private void frmDropShipInfo_Load(object sender, EventArgs e)
        {
            DateTime dt = UnixTimeStampToDateTime(this.expiration);

            this.dtpExpiration.Value = dt;
            this.labelActDSID.Text = this.dsID;
            this.labelActDSFilename.Text = this.dsFileName;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            DateTime dt = this.dtpExpiration.Value;
            // Subtracting the UTC epoch gives seconds since 1970, and the cast drops any fraction,
            // so 90.7 seconds past the epoch becomes 90.
            ulong ToUnixTimeSeconds = (ulong)(dt.ToUniversalTime().Subtract(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc))).TotalSeconds;

            this.expiration = ToUnixTimeSeconds;
            this.bDSFormCancel = false;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.bDSFormCancel = true;
            this.Close();
        }
    }
}
