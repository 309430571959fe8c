/*
 * Collects files and options for a drop ship and hands them back through public fields. Files come
 * from setDraggedFiles or the file dialog and collect in filesForShipping, while labelFiles shows
 * their names. The package name box is enabled only when more than one file is chosen. Load fills
 * the combo boxes and picks defaults, and choosing a transfer style turns the password box on or
 * off. OK turns the selections into the strings expDays, transferStyle, password and packageName.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace Tether
{
    public partial class frmDropship : Form
    {
        /// <summary>
        /// OK with no files sets this true but still ends the dialog with DialogResult.OK, so
        /// callers must check this flag and not only the dialog result.
        /// </summary>
        public bool bCancel = false;
        /// <summary>
        /// Full paths in the order they were added; duplicates are kept.
        /// </summary>
        public List<String> filesForShipping = new List<string>();
        /// <summary>
        /// Day count as text, set from cboExpires by OK; stays empty if no listed expiry index is
        /// selected.
        /// </summary>
        public String expDays = "";
        public String password = "";
        /// <summary>
        /// Index of the chosen transfer style as text, "0" when none is selected.
        /// </summary>
        public String transferStyle = "";
        public string packageName = "";

        public frmDropship()
        {
            InitializeComponent();

            this.textPackageName.Text = "DropShip";
        }

        

        /// <summary>
        /// Replaces any earlier selection rather than adding to it, unlike buttonFiles_Click. A
        /// null list leaves the file list and label empty and returns before the package name
        /// controls are touched, so they keep their earlier state.
        /// </summary>
        public void setDraggedFiles(List<String> draggedFiles, String pName)
        {
            int nbrFiles;
            int z;

            nbrFiles = 0;
            this.textPackageName.Text = pName;
            this.labelFiles.Text = "";
            filesForShipping.Clear();

            if (draggedFiles == null)
            {
                return;
            }
            else
            {
                for (z = 0; z < draggedFiles.Count(); z++)
                {
                    // A separator goes before every name but the first, giving "a.txt, b.txt".
                    if (nbrFiles > 0)
                    {
                        this.labelFiles.Text += ", ";
                    }

                    this.labelFiles.Text += Path.GetFileName(draggedFiles[z]);
                    filesForShipping.Add(draggedFiles[z]);
                    nbrFiles++;
                }
                // Two or more files enable the package name controls; one or none disables them.
                if (nbrFiles > 1)
                {
                    this.labelPackageName.Enabled = true;
                    this.textPackageName.Enabled = true;
                }
                else
                {
                    this.labelPackageName.Enabled = false;
                    this.textPackageName.Enabled = false;
                }
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.bCancel = true;
            this.DialogResult = DialogResult.Cancel;
        }

        private void buttonFiles_Click(object sender, EventArgs e)
        {
            int nbrFiles;
            // Counting from the files already chosen makes the separator and the enable test
            // include earlier picks, so each dialog pick adds to the list.
            nbrFiles = filesForShipping.Count();

            openFileDialog1.Multiselect = true;
            openFileDialog1.FileName = "";
            this.openFileDialog1.Title = "Open file(s) to dropship";
            this.openFileDialog1.Filter = "All Files|*.*";
            
            // If the dialog is cancelled, the list, label and controls stay as they were.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                foreach (String file in openFileDialog1.FileNames)
                {
                    if (nbrFiles > 0)
                    {
                        this.labelFiles.Text += ", ";
                    }

                    this.labelFiles.Text += Path.GetFileName(file);
                    filesForShipping.Add(file);
                    nbrFiles++;

                }
                if (nbrFiles > 1)
                {
                    this.labelPackageName.Enabled = true;
                    this.textPackageName.Enabled = true;
                }
                else
                {
                    this.labelPackageName.Enabled = false;
                    this.textPackageName.Enabled = false;
                }
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            int x;

            // With no files, none of the option fields is filled, yet the dialog still ends with
            // OK below.
            if (filesForShipping.Count() == 0)
            {
                this.bCancel = true;
            }
            else
            {
                // Maps the expiry item's index to a day count, so index 7, "In 1 Month", gives
                // "30"; an index outside 0 to 12 leaves expDays unchanged.
                x = this.cboExpires.SelectedIndex;
                switch(x)
                {
                    case 0:
                        this.expDays = "0";
                        break;

                    case 1:
                        this.expDays = "1";
                        break;

                    case 2:
                        this.expDays = "3";
                        break;

                    case 3:
                        this.expDays = "5";
                        break;

                    case 4:
                        this.expDays = "7";
                        break;

                    case 5:
                        this.expDays = "14";
                        break;

                    case 6:
                        this.expDays = "21";
                        break;

                    case 7:
                        this.expDays = "30";
                        break;

                    case 8:
                        this.expDays = "60";
                        break;

                    case 9:
                        this.expDays = "90";
                        break;

                    case 10:
                        this.expDays = "180";
                        break;

                    case 11:
                        this.expDays = "360";
                        break;

                    case 12:
                        this.expDays = "1000";
                        break;
                }

                if( this.cboTransferStyle.SelectedIndex == -1)
                {
                    this.transferStyle = "0";
                } else
                {
                    this.transferStyle = this.cboTransferStyle.SelectedIndex.ToString();
                }

                // The password box is enabled only for transfer styles 1 and 2, so style 0 always
                // returns an empty password.
                if (this.textPassword.Enabled == true)
                {
                    this.password = textPassword.Text;
                } else
                {
                    this.password = "";
                }

                this.packageName = this.textPackageName.Text;
            }

            // Ends ShowDialog by hiding rather than closing, so the caller can still read the result
            // fields. (Hide alone ends it too, but under Mono leaves the main window disabled.)
            this.DialogResult = DialogResult.OK;
        }

        private void frmDropship_Load(object sender, EventArgs e)
        {

            // Setting cboTransferStyle to 0 below raises SelectedIndexChanged, which also disables
            // the box; from then on that handler decides its state.
            textPassword.Enabled = false;
            // Items must exist before the indexes below are set, since selecting an index in an
            // empty list throws.
            loadComboBoxes();
            cboExpires.SelectedIndex = 7;
            cboTransferStyle.SelectedIndex = 0;
        }

        /// <summary>
        /// Item order must match the index switch in buttonOK_Click and the style cases in
        /// cboTransferStyle_SelectedIndexChanged.
        /// </summary>
        private void loadComboBoxes()
        {
            cboExpires.Items.Add("After Pickup");
            cboExpires.Items.Add("In 1 Day");
            cboExpires.Items.Add("In 3 Days");
            cboExpires.Items.Add("In 5 Days");
            cboExpires.Items.Add("In 1 Week");
            cboExpires.Items.Add("In 2 Weeks");
            cboExpires.Items.Add("In 3 Weeks");
            cboExpires.Items.Add("In 1 Month");
            cboExpires.Items.Add("In 2 Months");
            cboExpires.Items.Add("In 3 Months");
            cboExpires.Items.Add("In 6 Months");
            cboExpires.Items.Add("In 12 Months");
            cboExpires.Items.Add("Never");

            cboTransferStyle.Items.Add("Simple Download");
            cboTransferStyle.Items.Add("Download Page");
            cboTransferStyle.Items.Add("Content Wrapper");
        }

        private void cboTransferStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the selection is cleared, and the password box then keeps
            // its current state.
            if (cboTransferStyle.SelectedIndex != -1)
            {
                switch (cboTransferStyle.SelectedIndex)
                {
                    case 0:
                        this.textPassword.Enabled = false;
                        break;
                    case 1:
                        this.textPassword.Enabled = true;
                        break;
                    case 2:
                        this.textPassword.Enabled = true;
                        break;
                    default:
                        this.textPassword.Enabled = false;
                        break;

                }
            }
        }
    }
}
