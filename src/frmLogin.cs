/*
 * Handles login: it collects a password and connection type, reads per-user preferences and logs
 * in through a RumpusClient. On load it restores the saved connection choice from Settings and
 * loads preferences from an XML file in the local application data folder. If automatic login is
 * on, it also fills the password from the saved protected value and calls the connect handler
 * directly. A successful connect saves the protected password and connection choice and plays a
 * sound chosen by the preferences. It then hides this form and shows the main window modally with
 * the same client; when that window closes, the session is ended and the application exits. On
 * failure, the client's last error code is mapped to a message box.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Media;
using Tether.Properties;
using System.Xml.Serialization;

namespace Tether
{
    public partial class frmLogin : Form
    {
        /// <summary>
        /// Codes returned by RCLI_ErrGet. Only RC_LoginDenied, RC_FailedToReadResponseHeader and
        /// RC_UnableToConnectToServer get their own wording below; any other code shows the message
        /// the client supplies.
        /// </summary>
        public const int RC_NoErr = 0;
        public const int RC_GeneralError = -8000;
        public const int RC_BadServerNameOrAddress = -8001;
        public const int RC_UnableToConnectToServer = -8002;
        public const int RC_FailedToReadResponseHeader = -8003;
        public const int RC_NullResponse = -8004;
        public const int RC_FailedToReadResponseData = -8005;
        public const int RC_OutOfMemory = -8006;
        public const int RC_ServerSideError = -8007;
        public const int RC_UnableToOpenLocalFile = -8008;
        public const int RC_UnableToSaveToLocalFile = -8009;
        public const int RC_InvalidRequest = -8010;
        public const int RC_UnexpectedServerResponse = -8011;
        public const int RC_TransferFailed = -8012;
        public const int RC_NoSelectedFile = -8013;
        public const int RC_ErrorSendingData = -8014;
        public const int RC_LoginDenied = -8015;
        public const int RC_TooManySessions = -8016;
        public const int RC_ExpiredOrInvalidSession = -8017;
        public const int RC_FailedDuringFileUpload = -8018;
        public const int RC_PermissionDenied = -8019;

        public bool bDropShipPasswordRequired;

        /// <summary>
        /// Starts as a new TetherPrefs; loadPrefsFile either fills defaults into this object or
        /// replaces it with the deserialized file.
        /// </summary>
        private TetherPrefs prefs = new TetherPrefs();

        public frmLogin()
        {
            InitializeComponent();
        }

        private void loadPrefsFile()
        {
            //read the tetherPrefs file, and if it doesn't exist, use defaults
            string sPrefFile = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\tetherPrefs.xml";
            // When the file is missing, defaults go into the in-memory object only; nothing is
            // written to disk here.
            if(!File.Exists(sPrefFile))
            {
                prefs.Expiration = "30";
                prefs.PickupStyle = "1";
                prefs.MessageSent = "0";
                prefs.PackageName = "DropShip";
                prefs.PastedMessage = "<URL>";
                prefs.AutoOpenDownloadFiles = true;
                prefs.SoundLevel = "0";
                prefs.URLCopiedFeedback = "0";
            }
            else
            {
                // FileShare.Read lets other readers open the file at the same time; malformed XML
                // makes Deserialize throw an InvalidOperationException, which this method does not
                // catch.
                using (FileStream stream = new FileStream(sPrefFile, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    XmlSerializer x = new XmlSerializer(typeof(TetherPrefs));

                    prefs = (TetherPrefs)x.Deserialize(stream);
                }
            }

            // These checks run after both branches because a saved file lacking these values can
            // leave them empty; "0" later selects the normal connected sound.
            if (string.IsNullOrEmpty(prefs.SoundLevel))
            {
                prefs.SoundLevel = "0";
            }

            if (string.IsNullOrEmpty(prefs.URLCopiedFeedback))
            {
                prefs.URLCopiedFeedback = "0";
            }
        }

        private void buttonSetup_Click(object sender, EventArgs e)
        {
            frmTetherSetup frmSetup = new frmTetherSetup();
            // ShowDialog blocks until setup closes. The connect handler reads Settings.Default
            // fresh on every attempt, so settings saved there apply to the next connect.
            frmSetup.ShowDialog();
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            // Setup remote settings from Settings
            if (Settings.Default.ConnectToServer == "")
            {
                // An empty saved choice selects index 0, "Locally".
                cboServerConnect.SelectedIndex = 0;
            }
            else
            {
                // FindStringExact returns -1 when the saved text matches no item, leaving nothing
                // selected; the connect handler then refuses to log in until a type is picked.
                cboServerConnect.SelectedIndex = cboServerConnect.FindStringExact(Settings.Default.ConnectToServer);
            }

            // The preferences must be loaded before an automatic connect plays its sound.
            loadPrefsFile();

            // The click handler is called with a null EventArgs, which it never reads. Because
            // this runs inside Load, a successful login opens the main window before this form is
            // ever displayed.
            if (Settings.Default.AutoLogin == true)
            {
                textPassword.Text = Program.UnprotectPassword(Settings.Default.RumpusUserAccountPassword);
                buttonConnect_Click(this, null);
            }
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            bool bLocalServer = false;
            string strUsername = "";
            string strPassword = "";
            string strLocalServerAddress="";
            string strServerAddress = "";
            bool bSecureConnect = false;
            string strErrTitle = "";
            string strErrMessage = "";

            // Validation order: empty password first, then missing connection type. Either one
            // shows an error and returns without contacting the server.
            if (textPassword.Text == "")
            {
                MessageBox.Show("Please enter a password for the Rumpus Server", "Missing Rumpus Server Password", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (cboServerConnect.SelectedIndex == -1)
            {
                MessageBox.Show("Please select a server connection type for the Rumpus Server", "Missing Rumpus Server Connection Type", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Determine if local or remote connection to server
            if (cboServerConnect.SelectedItem.ToString() == "Locally") { bLocalServer = true; } else { bLocalServer = false; }

            // Password comes from the text box (automatic login fills it from the Settings file)
            strPassword = textPassword.Text;

            // Prepare connection info
            RumpusClient rcMain = new RumpusClient();

            // Username, both addresses and the secure flag come from Settings on each attempt, not
            // from controls on this form.
            strUsername = Settings.Default.RumpusUserAccountName;
            strLocalServerAddress = Settings.Default.LocalServerAddress;
            strServerAddress = Settings.Default.ExternalServerAddress;
            bSecureConnect = Settings.Default.ConnectSecurely;

            // Login using the API - the routine contacts the server and receives the authentication string
            long result = rcMain.RCLI_Establish(strLocalServerAddress, strServerAddress, bLocalServer, bSecureConnect, strUsername, strPassword);

            // Any positive result counts as success; zero or negative falls to the error lookup
            // below.
            if (result > 0)
            {
                // The password is stored, protected, only after a successful login, so a wrong
                // entry never overwrites the saved one.
                Settings.Default.RumpusUserAccountPassword = Program.ProtectPassword(textPassword.Text);
                Settings.Default.ConnectToServer = cboServerConnect.SelectedItem.ToString();
                Settings.Default.Save();

                // SoundLevel "0" plays the normal sound, "1" the quiet one, and any other value
                // plays nothing. Play does not block, so the main window opens without waiting for
                // the sound.
                if(prefs.SoundLevel == "0")
                {
                    SoundPlayer song = new SoundPlayer(Resources.Connected);
                    song.Play();
                }
                else if (prefs.SoundLevel == "1")
                {
                    SoundPlayer song = new SoundPlayer(Resources.ConnectedQuiet);
                    song.Play();
                }

                // Open the main program window using the RumpusClient object "rcMain" for accessing variables/lists/etc
                frmMain frmM = new frmMain();
                // This must be set before ShowDialog so the main window works with the session
                // just established.
                frmM.rcMain = rcMain;
                this.Hide();
                // ShowDialog blocks until the main window closes; afterwards the password box is
                // cleared, the session is ended and the application exits, so this form is not
                // shown again.
                frmM.ShowDialog();

                textPassword.Text = "";
                rcMain.RCLI_EndSession();
                Application.Exit();
            }
            else
            {
                // RCLI_ErrGet fills the title and message through ref parameters; the
                // connect-failure cases below ignore the title and use their own.
                long lastErr = rcMain.RCLI_ErrGet(ref strErrTitle, ref strErrMessage);
                switch (lastErr)
                {
                    case RC_LoginDenied:
                        MessageBox.Show("Unable to login. Please check username or password.", strErrTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;

                    case RC_FailedToReadResponseHeader:
                        MessageBox.Show("The server is not responding correctly to Tether requests. Please confirm that the server is running Rumpus 8.2 or later.", strErrTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;

                    case RC_UnableToConnectToServer:
                        // The connection type chosen for this attempt decides which Settings field
                        // the message points the user to.
                        if (bLocalServer)
                        {
                            MessageBox.Show("Unable to connect to the server on the local network. Please check the 'Local Server Address' specified on the Settings window.", "Connection Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else //remote
                        {
                            MessageBox.Show("Unable to connect to the server. Please check the 'External Server Address' specified on the Settings window.", "Connection Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;

                    default:
                        MessageBox.Show(strErrMessage, strErrTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }
            }
        }

        /// <summary>
        /// Closing this window in any way, including without logging in, exits the whole
        /// application.
        /// </summary>
        private void frmLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        private void frmLogin_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load, so the focus lands in the password box once the form is
            // actually visible.
            textPassword.Focus();
        }
    }
}
