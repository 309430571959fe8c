/*
 * Load builds one TetherPrefs object, read from the XML file in the user's local application data
 * folder or built from defaults when that file is absent, and copies five of its fields into the
 * controls. OK writes the controls back into that same object and serializes all of it over the
 * file. Load must run before OK, because OK writes into the object Load created.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Tether
{
    /// <summary>
    /// Edits tetherPrefs.xml, the file frmMain and frmLogin read. OK saves it, Cancel saves
    /// nothing; the fields this window does not show keep the values loaded.
    /// </summary>
    public partial class frmTetherPrefs : Form
    {
        /// <summary>
        /// Set only in frmTetherPrefs_Load; buttonOK_Click writes into it, so it is null until the
        /// form has loaded.
        /// </summary>
        private TetherPrefs prefs;
        private string prefsPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\tetherPrefs.xml";

        public frmTetherPrefs()
        {
            InitializeComponent();
        }

        private void frmTetherPrefs_Load(object sender, EventArgs e)
        {
            // Same file and defaults as frmMain.loadPrefsFile
            if (File.Exists(prefsPath))
            {
                using (FileStream readStream = new FileStream(prefsPath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // A file that is not a valid TetherPrefs document makes Deserialize throw, and
                    // the exception leaves the Load handler.
                    prefs = (TetherPrefs)new XmlSerializer(typeof(TetherPrefs)).Deserialize(readStream);
                }
            }
            else
            {
                prefs = new TetherPrefs { Expiration = "30", PickupStyle = "1", MessageSent = "0", PackageName = "DropShip", PastedMessage = "<URL>", AutoOpenDownloadFiles = true };
            }

            textPackageName.Text = prefs.PackageName;
            textPastedMessage.Text = prefs.PastedMessage;
            chkAutoOpenDownloadFiles.Checked = prefs.AutoOpenDownloadFiles;
            // "0" normal, "1" quiet, "2" none
            cboSoundLevel.SelectedIndex = int.Parse(string.IsNullOrEmpty(prefs.SoundLevel) ? "0" : prefs.SoundLevel);
            // "0" none, "1" sound, "2" message, "3" both
            cboURLCopiedFeedback.SelectedIndex = int.Parse(string.IsNullOrEmpty(prefs.URLCopiedFeedback) ? "0" : prefs.URLCopiedFeedback);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            prefs.PackageName = textPackageName.Text;
            prefs.PastedMessage = textPastedMessage.Text;
            prefs.AutoOpenDownloadFiles = chkAutoOpenDownloadFiles.Checked;
            // The list index is stored as text, so "Quiet" at index 1 is saved as "1".
            prefs.SoundLevel = cboSoundLevel.SelectedIndex.ToString();
            prefs.URLCopiedFeedback = cboURLCopiedFeedback.SelectedIndex.ToString();

            // FileMode.Create truncates an existing file, so a shorter document leaves none of the
            // old file's bytes behind.
            using (FileStream writeStream = new FileStream(prefsPath, FileMode.Create))
            {
                new XmlSerializer(typeof(TetherPrefs)).Serialize(writeStream, prefs);
            }
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
