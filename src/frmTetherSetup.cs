/*
 * Edits the server, account and auto-login settings in the application settings store and, once
 * saved, opens the login window. Load copies each saved value into its control while bInitialLoad
 * holds back the checkbox handlers. The save button checks the input, writes every setting back
 * with the password encrypted, marks setup as done, persists it and closes this window. The
 * auto-login box turns the connection choice and password fields on or off.
 */
using System;
using System.Windows.Forms;

namespace Tether
{
    public partial class frmTetherSetup : Form
    {
        /// <summary>
        /// True only while the Load handler fills the controls, so the CheckedChanged events raised
        /// by its own assignments return at once.
        /// </summary>
        private bool bInitialLoad;

        public frmTetherSetup()
        {
            InitializeComponent();
        }

        private void frmTetherSetup_Load(object sender, EventArgs e)
        {
            bInitialLoad = true;

            // Load saved preferences
            textLocalAddress.Text = Properties.Settings.Default.LocalServerAddress;
            textExternalAddress.Text = Properties.Settings.Default.ExternalServerAddress;
            textRumpusAcctName.Text = Properties.Settings.Default.RumpusUserAccountName;
            // A stored value that is not valid Base64 or cannot be decrypted comes back unchanged,
            // so the box then shows the raw stored text.
            textRumpusPassword.Text = Program.UnprotectPassword(Properties.Settings.Default.RumpusUserAccountPassword);

            if (Properties.Settings.Default.AutoLogin == true)
            {
                cbEnableAutoLogin.Checked = true;
                cboServerConnect.Enabled = true;
                textRumpusPassword.Enabled = true;
            }
            else
            {
                cbEnableAutoLogin.Checked = false;
                cboServerConnect.Enabled = false;
                textRumpusPassword.Enabled = false;
            }
            // The server choice is stored as item text. Empty text means no choice and maps to
            // index -1, matching how the save handler writes it.
            if (Properties.Settings.Default.ConnectToServer == "")
            {
                cboServerConnect.SelectedIndex = -1;
            }
            else
            {
                // FindStringExact gives -1 when the saved text matches neither item, so an
                // unrecognised value also leaves nothing selected.
                cboServerConnect.SelectedIndex = cboServerConnect.FindStringExact(Properties.Settings.Default.ConnectToServer);
            }
            if (Properties.Settings.Default.ConnectSecurely == true)
            {
                chkConnectSecurely.Checked = true;
            }
            else
            {
                chkConnectSecurely.Checked = false;
            }
            bInitialLoad = false;
        }

        private void buttonSavePrefs_Click(object sender, EventArgs e)
        {
            // Validate the options the user specified
            if ((textLocalAddress.Text == "") && (textExternalAddress.Text == ""))
            {
                // Only one of the two addresses is needed. If both are empty, the save stops
                // before anything is written.
                MessageBox.Show("Please enter either a local address or an external address for the Rumpus Server",
                                "Missing Rumpus Server Address",
                                 MessageBoxButtons.OK, 
                                 MessageBoxIcon.Error);
                return;
            }

            if (textRumpusAcctName.Text == "")
            {
                MessageBox.Show("Please enter Rumpus user account name for the Rumpus Server", 
                                "Missing Rumpus Server Username",
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.Error);
                return;
            }

            // Save the preferences
            Properties.Settings.Default.LocalServerAddress = textLocalAddress.Text;
            Properties.Settings.Default.ExternalServerAddress = textExternalAddress.Text;
            Properties.Settings.Default.RumpusUserAccountName = textRumpusAcctName.Text;
            // The password is encrypted for the current user and saved whether or not auto-login
            // is ticked.
            Properties.Settings.Default.RumpusUserAccountPassword = Program.ProtectPassword(textRumpusPassword.Text);
            if (cbEnableAutoLogin.Checked == true)
            {
                Properties.Settings.Default.AutoLogin = true;
            }
            else
            {
                Properties.Settings.Default.AutoLogin = false;
            }
            if (cboServerConnect.SelectedIndex == -1)
            {
                Properties.Settings.Default.ConnectToServer = "";
            }
            else
            {
                Properties.Settings.Default.ConnectToServer = cboServerConnect.SelectedItem.ToString();
            }

            if (chkConnectSecurely.Checked == true)
            {
                Properties.Settings.Default.ConnectSecurely = true;
            }
            else
            {
                Properties.Settings.Default.ConnectSecurely = false;
            }
            // SettingsConfigured must be true before this window closes, because the FormClosed
            // handler attached at startup exits the program while it is still false.
            Properties.Settings.Default.SettingsConfigured = true;
            Properties.Settings.Default.Save();

            // Run Tether it if it should
            if (cbEnableAutoLogin.Checked == true)
            {
                // With auto-login on, the login window opens minimized; otherwise it opens at
                // normal size.
                frmLogin h = new frmLogin();
                h.WindowState = FormWindowState.Minimized;
                h.Show();
            }
            else
            {
                frmLogin h = new frmLogin();
                h.Show();
            }

            // Close the setup window
            this.Close();
        }

        /// <summary>
        /// Ticking auto-login enables the server choice and password fields. Unticking disables
        /// them but keeps their contents, which are still saved.
        /// </summary>
        private void cbEnableAutoLogin_CheckedChanged(object sender, EventArgs e)
        {
            if (bInitialLoad == true)
            {
                return;
            }

            if (cbEnableAutoLogin.Checked == true)
            {
                cboServerConnect.Enabled = true;
                textRumpusPassword.Enabled = true;
            }
            else
            {
                cboServerConnect.Enabled = false;
                textRumpusPassword.Enabled = false;
            }
        }

        private void chkConnectSecurely_CheckedChanged(object sender, EventArgs e)
        {
            if (bInitialLoad == true)
            {
                return;
            }
        }
    }
}
