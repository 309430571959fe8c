using System;
using System.Windows.Forms;

namespace Tether
{
    /// <summary>
    /// Shows the transfer that the caller has just started on a worker thread, polling rcMain,
    /// and closes when it has ended; an error is shown first.
    /// </summary>
    public partial class frmProgress : Form
    {
        public RumpusClient rcMain;

        public frmProgress()
        {
            InitializeComponent();
        }

        private void frmProgress_Load(object sender, EventArgs e)
        {
            timerProgress.Start();
        }

        private void timerProgress_Tick(object sender, EventArgs e)
        {
            string errTitle = "";
            string errMessage = "";

            labelFile.Text = rcMain.transferFile;
            if (rcMain.transferSize > 0)
            {
                progressBarTransfer.Value = (int)Math.Min(100, rcMain.transferDone * 100 / rcMain.transferSize);
            }

            if (rcMain.transferEnded)
            {
                timerProgress.Stop();
                if (rcMain.RCLI_ErrGet(ref errTitle, ref errMessage) != frmLogin.RC_NoErr)
                {
                    MessageBox.Show(errMessage, errTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                this.Close();
            }
        }
    }
}
