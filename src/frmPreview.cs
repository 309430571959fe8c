/*
 * Downloads the current selection into a new temporary folder when the window loads, then shows
 * the first saved file. It is shown as an image if Image.FromStream accepts its bytes, otherwise
 * as text. When nothing was saved, it shows the recorded error, or a prompt to select a file, and
 * closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Tether
{
    /// <summary>
    /// Fetches the first file the caller selected into a temporary folder and shows it: an image
    /// in the picture box, anything else as read-only text.
    /// </summary>
    public partial class frmPreview : Form
    {
        /// <summary>
        /// The caller must set this, with rows already selected, before the form loads.
        /// </summary>
        public RumpusClient rcMain;

        public frmPreview()
        {
            InitializeComponent();
        }

        private void frmPreview_Load(object sender, EventArgs e)
        {
            string errTitle = "";
            string errMessage = "";
            string previewFile = "";
            // A new GUID-named folder per preview keeps files with the same name apart.
            string previewFolder = Path.Combine(Path.GetTempPath(), "TetherPreview", Guid.NewGuid().ToString("N"));

            Directory.CreateDirectory(previewFolder);
            rcMain.RCLI_SetLocalWorkFolder(previewFolder);
            // This runs on the window thread, so the window waits until the download ends.
            rcMain.RCLI_SelFiles_Download();
            if (rcMain.RCLI_SelFiles_ListLen() == 0)
            {
                // No recorded error means nothing downloadable was selected, such as only folder
                // rows.
                if (rcMain.RCLI_ErrGet(ref errTitle, ref errMessage) == frmLogin.RC_NoErr)
                {
                    errTitle = "Nothing to Preview";
                    errMessage = "Please select a file to preview.";
                }
                MessageBox.Show(errMessage, errTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
                return;
            }

            rcMain.RCLI_SelFiles_GetFilenameAtIndex(0, ref previewFile);
            this.Text = "Preview - " + Path.GetFileName(previewFile);
            try
            {
                // Loading the bytes into memory first leaves the file itself unlocked while the
                // image is shown.
                pictureBoxPreview.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(previewFile)));
                textPreview.Visible = false;
            }
            catch (Exception)
            {
                // Not an image: show it as text.
                textPreview.Text = File.ReadAllText(previewFile);
                pictureBoxPreview.Visible = false;
            }
        }
    }
}
