using System;
using System.Windows.Forms;

namespace Tether
{
    public partial class frmNewFolder : Form
    {
        /// <summary>
        /// Results read by the caller after the dialog closes. Closing it any way other than OK
        /// counts as a cancel; the name is not checked here, the server's answer decides.
        /// </summary>
        public bool bNewFolderCancel = true;
        public string newFolderName = "";

        public frmNewFolder()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.newFolderName = textFolderName.Text;
            this.bNewFolderCancel = false;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.bNewFolderCancel = true;
            this.Close();
        }
    }
}
