/*
 * Runs the main window of a file-transfer client, with every server action going through the
 * shared rcMain object. Three side icons switch between panels for browsing folders, recent
 * transfers and drop ships. Each panel is filled by first asking rcMain for a list and then
 * turning its records (MF_DB, RA_DB or DS_DB) into ListView rows. Delete, download and preview
 * copy the selected row indices into rcMain's selection list and then call the matching rcMain
 * action. Downloads and uploads run on a background task while a modal frmProgress window is
 * shown. The last panel shown is saved to a text file whenever the window is deactivated and
 * restored on load, and preferences are read from an XML file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using System.Xml.Serialization;
using Ionic.Zip;
using System.Threading;
using System.Threading.Tasks;
using System.Media;


namespace Tether
{
    public partial class frmMain : Form
    {
        //Members
        public RumpusClient rcMain;       //The main server client object to handle server interaction
        /// <summary>
        /// True while load or panel setup code changes combo-box selections. The
        /// SelectedIndexChanged handlers check it and return early, so changes made by code do not
        /// send server requests or walk up directories.
        /// </summary>
        private bool bInitalLoad = true;
        /// <summary>
        /// Panel code: 0 is folders, 1 is recent, 2 is drop ship. frmMain_Deactivate writes it to
        /// tetherPane.txt and frmMain_Load reads it back to reopen the same panel.
        /// </summary>
        private int lastPanelDisplayed = 0;
        /// <summary>
        /// Replaced by loadPrefsFile. SoundLevel "0" plays the normal sound, "1" the quiet one, and
        /// any other value plays nothing. URLCopiedFeedback "1" gives a sound, "2" a message box
        /// and "3" both.
        /// </summary>
        private TetherPrefs prefs = new TetherPrefs();

        

        // Constants

        public const int RC_NoErr = 0;
        /// <summary>
        /// Result codes compared with the values returned by rcMain calls and RCLI_ErrGet. In this
        /// file only RC_NoErr, RC_FailedToReadResponseHeader and RC_UnableToConnectToServer are
        /// tested by name; processError shows the server's own text for every other code.
        /// </summary>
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

        // Drag and Drop
        private List<string> DnDDropShipFiles = new List<string>();
        /// <summary>
        /// Temp files whose names start with this prefix and end in ".tmp" are the only files both
        /// the temp-folder watcher and the per-drive watchers react to.
        /// </summary>
        internal const string DRAG_SOURCE_PREFIX = "__DragNDrop__Temp__";
        /// <summary>
        /// Checked by FileWatcherCreated: a matching file creation counts as a drop only while this
        /// is non-null. It is set back to null after every watched event.
        /// </summary>
        internal static object objDragItem;
        /// <summary>
        /// Watches only the user's temp folder. Its first matching event creates the per-drive
        /// watchers.
        /// </summary>
        private static FileSystemWatcher tempDirectoryWatcher;
        /// <summary>
        /// Keyed "file_watcher0", "file_watcher1", and so on, one entry per logical drive that
        /// existed at creation. Null until the first temp-folder event and null again after
        /// ClearFileWatchers.
        /// </summary>
        public static Hashtable watchers;
        
       
        //Initialization

        public frmMain()
        {
            // Only builds the controls and wires their events. rcMain is not assigned here, so it
            // must be set before the form loads, because frmMain_Load calls it straight away.
            InitializeComponent();
        }

        //Event Listeners

        private void pbFolderList_Click(object sender, EventArgs e)
        {
           
            
            // A gray background marks the active side icon; the other two are set back to white.
            pbFolderList.BackColor = Color.Gray;
            pbRecent.BackColor = Color.White;
            pbDropShip.BackColor = Color.White;
            tabControlMain.SelectedTab = tabFolders;
            // initFolderList clears both rows and columns first, so populateFolderList neither
            // appends to the old listing nor adds a second set of columns.
            initFolderList();
            populateFolderList();
            lastPanelDisplayed = 0;

        }

        private void pbRecent_Click(object sender, EventArgs e)
        {
            // Raised so that setting both combos' SelectedIndex in resetRecentFilesList does not
            // also run pbReloadRecent_Click through their change handlers.
            bInitalLoad = true;
            
            pbFolderList.BackColor = Color.White;
            pbRecent.BackColor = Color.Gray;
            pbDropShip.BackColor = Color.White;
            tabControlMain.SelectedTab = tabRecent;
            resetRecentFilesList();
            // Upload and new-folder buttons are disabled again every time this panel is shown.
            pbRecentUpload.Enabled = false;
            pbRecentNewFolder.Enabled = false;
            bInitalLoad = false;
            lastPanelDisplayed = 1;

        }

        /// <summary>
        /// Puts both filters back to their first entries and requests the list with "Both" and "*".
        /// These are the same values pbReloadRecent_Click sends when both combos are at index 0.
        /// </summary>
        private void resetRecentFilesList()
        {
            initRecentList();
            loadUsersDropdown();
            // Index 0 of the user combo is "All Users", which pbReloadRecent_Click turns into "*".
            if (cboRecentUsers.Items.Count > 0) cboRecentUsers.SelectedIndex = 0;
            if (cboRecentView.Items.Count > 0) cboRecentView.SelectedIndex = 0;
            rcMain.RCLI_GetRecentList(true, "Both", "*");
            populateRecentList();
        }

        /// <summary>
        /// The server returns tab-separated user names. For example "userA\tuserB" gives the items
        /// All Users, userA and userB. A null or empty reply leaves the current items unchanged.
        /// </summary>
        private void loadUsersDropdown()
        {
            string userList = "";
            userList = rcMain.RCLI_GetUserList();
            if (!String.IsNullOrEmpty(userList))
            {
                string[] splitList = userList.Split('\t');
                cboRecentUsers.Items.Clear();
                cboRecentUsers.Items.Add("All Users");
                foreach (string item in splitList)
                {
                    cboRecentUsers.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// The column order must match the order of SubItems in populateRecentList: filename, user,
        /// type, modified date, path.
        /// </summary>
        private void initRecentList()
        {
            lvRecentFiles.Items.Clear();
            lvRecentFiles.Columns.Clear();
            lvRecentFiles.Columns.Add("Filename");
            lvRecentFiles.Columns.Add("User");
            lvRecentFiles.Columns.Add("Type");
            lvRecentFiles.Columns.Add("Modified");
            lvRecentFiles.Columns.Add("Path");


            

         }

        /// <summary>
        /// The column order matches the SubItems added in resetDropShopList: identifier, filename,
        /// expiry date, download count.
        /// </summary>
        private void initDropshipList()
        {
            lvDropship.Items.Clear();
            lvDropship.Columns.Clear();
            lvDropship.Columns.Add("Identifier");
            lvDropship.Columns.Add("Filename");
            lvDropship.Columns.Add("Expires");
            lvDropship.Columns.Add("Downloads");



        }

        /// <summary>
        /// Builds one row per record already held in rcMain.RA_DB; it sends no request itself.
        /// Callers clear the rows with initRecentList and normally call RCLI_GetRecentList first.
        /// </summary>
        private void populateRecentList()
        {
            RumpusClient.RA_Rec theItem = new RumpusClient.RA_Rec();

            lvRecentFiles.BeginUpdate();

            for (int theCount = 0; theCount  < rcMain.RA_DB.Count(); theCount++)
            {
                theItem = new RumpusClient.RA_Rec();
                theItem = rcMain.RA_DB[theCount];
              
                // time is in Unix seconds; only the local short date is shown.
                DateTime theDate = UnixTimeStampToDateTime(theItem.time);

                ListViewItem currentItem = new ListViewItem();
                currentItem.Text = theItem.encodedFilename;
                currentItem.SubItems.Add(theItem.username);
                // transferType 0 is shown as Upload; every other value is shown as Download.
                if(theItem.transferType == 0)
                {
                    
                    currentItem.SubItems.Add("Upload");


                }

                else
                {

                    
                    currentItem.SubItems.Add("Download");

                }

                currentItem.SubItems.Add(theDate.ToShortDateString());
                currentItem.SubItems.Add(theItem.filePath);
                // Each row is inserted at the top, so records are shown in reverse. Records A, B,
                // C in RA_DB appear as C, B, A, and row i holds record Count-1-i.
                lvRecentFiles.Items.Insert(0, currentItem);





            }
            
            // Widths are fixed after filling: 160+100+100+100+400 = 860 pixels in total.
            lvRecentFiles.Columns[0].Width = 160;
            lvRecentFiles.Columns[1].Width = 100;
            lvRecentFiles.Columns[2].Width = 100;
            lvRecentFiles.Columns[3].Width = 100;
            lvRecentFiles.Columns[4].Width = 400;
            // Striping goes by final row position, so it runs only after every insert.
            lvAlternateRowColor(lvRecentFiles);

            lvRecentFiles.EndUpdate();
        }

        private void pbDropShip_Click(object sender, EventArgs e)
        {
            
            
            pbFolderList.BackColor = Color.White;
            pbRecent.BackColor = Color.White;
            pbDropShip.BackColor = Color.Gray;
            tabControlMain.SelectedTab = tabDropship;
            resetDropShopList();
            lastPanelDisplayed = 2;

            
            
        }

        /// <summary>
        /// Clears rows and columns, asks the server for the drop ship list, and adds one row per
        /// DS_DB record in record order. It is called when the panel opens, on reload, after an
        /// upload, after an expiry change and after a delete.
        /// </summary>
        private void resetDropShopList()
        {
            initDropshipList();

            RumpusClient.DS_Rec theItem = new RumpusClient.DS_Rec();

            
            lvDropship.BeginUpdate();
            // The request runs inside BeginUpdate, so the list is not redrawn until EndUpdate,
            // however long the server takes.
            rcMain.RCLI_GetDropShipList(true);

            for (int theCount = 0; theCount < rcMain.DS_DB.Count(); theCount++)
            {
                theItem = new RumpusClient.DS_Rec();
                theItem = rcMain.DS_DB[theCount];

                // expiration is in Unix seconds and is shown as a local short date.
                DateTime theDate = UnixTimeStampToDateTime(theItem.expiration);

                ListViewItem currentItem = new ListViewItem();
                currentItem.Text = theItem.identifier;
                currentItem.SubItems.Add(theItem.filename);
                currentItem.SubItems.Add(theDate.ToShortDateString());
                currentItem.SubItems.Add(theItem.downloads.ToString());
                lvDropship.Items.Add(currentItem);
            }
            
            // 160+200+89+89 = 538 pixels, which fits inside the 560-pixel list.
            lvDropship.Columns[0].Width = 160;
            lvDropship.Columns[1].Width = 200;
            lvDropship.Columns[2].Width = 89;
            lvDropship.Columns[3].Width = 89;


            lvAlternateRowColor(lvDropship);

            lvDropship.EndUpdate();
        }

        /// <summary>
        /// Steps run in this order: read server settings, reset the folder path combo to HOME, set
        /// the work folder label, load prefs, start the temp watcher, then restore the saved panel.
        /// bInitalLoad stays set so that selecting HOME does not run moveUpDir.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            bInitalLoad = true;
            // rcMain's own fields are passed by ref, so the call stores the server's drop ship
            // settings directly in rcMain.
            rcMain.RCLI_GetServerPrefs(ref rcMain.dropShipPasswordRequired, ref rcMain.dropShipEnabled);
            // When the server reports drop ship as disabled, only the side icon is disabled.
            if (!rcMain.dropShipEnabled) pbDropShip.Enabled = false;
            pbFileInfo.Enabled = false;
            pbRecentInfo.Enabled = false;
            tabControlMain.SelectedTab = tabFolders;
            cboRemoteFolderList.Items.Clear();
            // HOME is the first entry. Each folder entered by double-click adds one entry, so the
            // selected index equals the depth below HOME. For example, HOME, docs, reports
            // selected at index 2 means two levels down.
            cboRemoteFolderList.Items.Add("HOME");
            cboRemoteFolderList.SelectedIndex = 0;
            getLocalWorkFolder();
            loadPrefsFile();

            //Set to monitor the users temp directory for any drag and drop operations

            tempDirectoryWatcher = new FileSystemWatcher();
		
			//Note: Drag and Drop support requires full trust permissions to be set to the calling assembly
			tempDirectoryWatcher.Path = Path.GetTempPath ();
			// A file such as "__DragNDrop__Temp__x.tmp" created directly in the temp folder
			// matches this filter.
			tempDirectoryWatcher.Filter = string.Format ("{0}*.tmp",DRAG_SOURCE_PREFIX);
			// Only file-name changes are watched (creations, renames, deletions), not writes to
			// content.
			tempDirectoryWatcher.NotifyFilter = ( NotifyFilters.FileName);
			tempDirectoryWatcher.IncludeSubdirectories = false;
			tempDirectoryWatcher.EnableRaisingEvents = true;
			
			// No SynchronizingObject is set, so the handler runs on a thread-pool thread rather
			// than the UI thread.
			tempDirectoryWatcher.Created += new FileSystemEventHandler(TempDirectoryWatcherCreated);

            string panePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // The saved panel number lives in local application data next to the prefs file.
            panePath += "\\tetherPane.txt";

            if (File.Exists(panePath))
            {
                // int.Parse throws if the file does not hold a whole number. Numbers other than 0,
                // 1 and 2 fall through to the folder panel.
                switch (int.Parse(File.ReadAllText(panePath)))
                {
                    case 0:
                        // The panel handlers are called directly with null sender and args; none
                        // of them read either.
                        pbFolderList_Click(null, null);
                        break;
                    case 1:
                        pbRecent_Click(null, null);
                        break;
                    case 2:
                        pbDropShip_Click(null, null);
                        break;

                    default:
                        pbFolderList_Click(null, null);
                        break;
                }
            }

            else
            {
                 pbFolderList_Click(null, null);

            }
           
            // When the recent panel was restored, pbRecent_Click has already cleared this flag at
            // its own end.
            bInitalLoad = false;
        }

        /// <summary>
        /// Reads tetherPrefs.xml with XmlSerializer when the file exists, and otherwise fills
        /// defaults. Either way, SoundLevel and URLCopiedFeedback get "0" when they come out null
        /// or empty. It is called on load and again after the prefs dialog closes.
        /// </summary>
        private void loadPrefsFile()
        {
            string prefsPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            prefsPath += "\\tetherPrefs.xml";

            if (!File.Exists(prefsPath))
            {
                // Default values. A PastedMessage of "<URL>" makes the clipboard text just the
                // drop ship link.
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
                // FileShare.Read lets other readers open the file while it is being deserialized.
                using (FileStream readStream = new FileStream(prefsPath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    XmlSerializer xmlReader = new XmlSerializer(typeof(TetherPrefs));
                    prefs = ((TetherPrefs)(xmlReader.Deserialize(readStream)));
                }
            }

            if (string.IsNullOrEmpty(prefs.SoundLevel))
            {
                prefs.SoundLevel = "0";
            }

            if (string.IsNullOrEmpty(prefs.URLCopiedFeedback))
            {
                prefs.URLCopiedFeedback = "0";
            }

        }

        private void getLocalWorkFolder()
        {
            // An empty setting is replaced by the user profile folder and saved at once, so
            // downloads and the label always have a path.
            if (Properties.Settings.Default.LocalWorkFolder == "")
            {
                Properties.Settings.Default.LocalWorkFolder = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
                Properties.Settings.Default.Save();
            }

            labelLocalWorkFolder.Text = "Local Work Folder: " + Properties.Settings.Default.LocalWorkFolder;

        }

        /// <summary>
        /// Asks the server for the current directory listing and adds one row per MF_DB record in
        /// order. Callers must clear the rows first (initFolderList or Items.Clear), or rows pile
        /// up. Column 0 shows only the icon; the name, size and date go in columns 1 to 3.
        /// </summary>
        private void populateFolderList()
        {
            RumpusClient.File_Data theFile = new RumpusClient.File_Data();
           
            lvDirList.BeginUpdate();

            // The listing request runs inside BeginUpdate, so no redraw happens until EndUpdate.
            rcMain.RCLI_GetDirList();

            // imageList2 has no images added in the designer; it is only set as the state image
            // list.
            lvDirList.StateImageList = imageList2;

            for (int theCount = 0; theCount < rcMain.MF_DB.Count(); theCount++)
            {
                theFile = new RumpusClient.File_Data();
                theFile = rcMain.MF_DB[theCount];
                DateTime theDate = UnixTimeStampToDateTime(theFile.lastMod);

                ListViewItem currentItem = new ListViewItem();
                
                //Set the icon
                lvDirList.SmallImageList = imageList1;

                // imageList1 index 1 is the folder icon and index 0 the file icon, as keyed in the
                // designer.
                if (theFile.isDir)
                {
                    currentItem.ImageIndex = 1;
                } else
                {
                    currentItem.ImageIndex = 0;
                }
                // The item's own Text stays empty so the first column shows only the icon; the
                // name becomes the first subitem, which is column 1.
                currentItem.SubItems.Add(theFile.name);

                // A size of 0 shows "--", which covers both entries reported with no size and
                // empty files.
                if (theFile.size == 0)
                {
                    currentItem.SubItems.Add("--");
                }
                else
                {
                    // For example, a size of 1536 is shown as "1.5 KB".
                    currentItem.SubItems.Add(BytesToString((long) theFile.size));
                }
                currentItem.SubItems.Add(theDate.ToShortDateString());
                lvDirList.Items.Add(currentItem);
            }

            // 30+270+130+108 = 538 pixels, which fits inside the 560-pixel list.
            lvDirList.Columns[0].Width = 30;
            lvDirList.Columns[1].Width = 270;
            lvDirList.Columns[2].Width = 130;
            lvDirList.Columns[3].Width = 108;
            lvAlternateRowColor(lvDirList);

            lvDirList.EndUpdate();
        }

        /// <summary>
        /// Adds the seconds to midnight 1970-01-01 UTC and converts to local time. For example,
        /// 86400 gives 1970-01-02 00:00 UTC, shown in the local zone. Fractions of a second are
        /// kept because AddSeconds takes a double.
        /// </summary>
        public static DateTime UnixTimeStampToDateTime(double unixTimeStamp)
        {
            // Unix timestamp is seconds past epoch
            System.DateTime dtDateTime = new DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc);
            dtDateTime = dtDateTime.AddSeconds(unixTimeStamp).ToLocalTime();
            return dtDateTime;
        }
       
        /// <summary>
        /// First sizes every column to its content. Width -2 then tells the ListView to fit the
        /// column to its header and content. Columns 1 to 3 are raised to minimums of 200, 100 and
        /// 100 when content is narrower.
        /// </summary>
        private void ResizeListViewColumns(ListView lv)
        {
            //Resize all colums according to header names
            lv.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);

            //Check to see if any are falling below the name lengths and correct them so all headers are visible
            foreach (ColumnHeader ch in lv.Columns)
            {
                switch (ch.Index)
                {
                    case 0:
                        ch.Width = -2;
                        break;
                    case 1:
                        // Example: content width 150 becomes 200; content width 250 becomes -2
                        // (auto-fit).
                        ch.Width = ch.Width < 200 ? 200 : -2;
                        break;
                    case 2:
                        ch.Width = ch.Width < 100 ? 100 : -2;
                        break;
                    case 3:
                        ch.Width = ch.Width < 100 ? 100 : -2;
                        break;
                    default:
                        ch.Width = -2;
                        break;
                }
            }
        }

        /// <summary>
        /// Colours rows by position, not by record: even rows are WhiteSmoke and odd rows White. It
        /// has to be rerun after rows are added or reordered.
        /// </summary>
        private void lvAlternateRowColor(ListView lv)
        {
            for (int i = 0; i < lv.Items.Count; i++)
            {
                if (i % 2 == 0)
                {
                    lv.Items[i].BackColor = Color.WhiteSmoke;

                }
                else
                {
                    lv.Items[i].BackColor = Color.White;
                }
            }
        }
       
        /// <summary>
        /// Picks the unit as floor(log base 1024 of |n|) and rounds to one decimal. For example,
        /// 5,242,880 gives log 2.23, so place 2 and "5 MB"; 1023 gives place 0 and "1023 bytes".
        /// Zero is handled first because Log(0) is negative infinity.
        /// </summary>
        private static String BytesToString(long byteCount)
        {
            string[] suf = { " bytes", " KB", " MB", " GB", " TB", " PB", " EB" }; //Longs run out around EB
            if (byteCount == 0)
                return "0" + suf[0];
            long bytes = Math.Abs(byteCount);
            // The largest long, about 9.2e18, gives place 6 (EB), so the suffix array is never
            // overrun.
            int place = Convert.ToInt32(Math.Floor(Math.Log(bytes, 1024)));
            double num = Math.Round(bytes / Math.Pow(1024, place), 1);
            // The sign is put back after scaling, so -2048 gives "-2 KB".
            return (Math.Sign(byteCount) * num).ToString() + suf[place];
        }

        private void initFolderList()
        {
            lvDirList.Items.Clear();
            lvDirList.Columns.Clear();
            // The blank first header sits above the icon column.
            lvDirList.Columns.Add(" ");
            lvDirList.Columns.Add("Name");
            lvDirList.Columns.Add("Size");
            lvDirList.Columns.Add("Last Modified");
            
        }
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {


        }

        /// <summary>
        /// Clears only the rows; the columns stay, then the current folder is fetched again.
        /// </summary>
        private void pbReload_Click(object sender, EventArgs e)
        {
            lvDirList.Items.Clear();
            populateFolderList();
        }

        private void pbFileInfo_Click(object sender, EventArgs e)
        {
            // Only shows an information message; no server call is made.
            MessageBox.Show("Viewing file information is not yet supported in this version of Tether.", "Not Implemented", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        private void pbAddFolder_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so bNewFolderCancel and newFolderName are final once ShowDialog
            // returns.
            frmNewFolder folderForm = new frmNewFolder();
            folderForm.ShowDialog();
            if (folderForm.bNewFolderCancel) return;
            // The dialog's name is passed with an empty second argument. Any non-zero result shows
            // the error and leaves the list as it was.
            if (rcMain.RCLI_NewFolder(folderForm.newFolderName, "") != RC_NoErr)
            {
                processError();
                return;
            }
            //Refresh desktop
            lvDirList.Items.Clear();
            populateFolderList();
         }

        /// <summary>
        /// Copies every selected row index into rcMain's selection list. The confirmation names the
        /// file when one row is chosen and gives a count when several are. Nothing is deleted
        /// unless the user answers Yes. Afterwards a sound plays according to SoundLevel and the
        /// folder list is rebuilt.
        /// </summary>
        private void pbDelete_Click(object sender, EventArgs e)
        {
            long theFile = 0;
            long firstFile = 0;
            int itemCount = 0;
            string deleteName = "";
            string confirmMessage = "";
            if (lvDirList.SelectedItems.Count == 0)
            {
                MessageBox.Show("Please select an item to delete", "No item selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
             // The selection list is cleared first so indices from an earlier action are not
             // included.
             rcMain.RCLI_SelFiles_Clear();
            itemCount = 0;
            for ( int theIndex = 0; theIndex < lvDirList.SelectedItems.Count; theIndex++)
            {
                theFile = lvDirList.SelectedIndices[theIndex];
                if (theIndex == 0) firstFile = theFile;
                rcMain.RCLI_SelFiles_Add(theFile);
                itemCount++;

            }
            if (itemCount > 1)
            {
                confirmMessage = "Delete " + itemCount.ToString() + " files?";


            }

            else
            {
                // For a single row, the name comes from rcMain by index rather than from the row's
                // own text.
                rcMain.RCLI_MF_GetFileNameAtIndex(firstFile, ref deleteName);
                confirmMessage = "Delete " + deleteName + "?";

            }


            if (MessageBox.Show(confirmMessage + "\n\n The selected item(s) will be deleted immediately.", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                rcMain.RCLI_SelFiles_Delete();
                // SoundPlayer.Play plays asynchronously, so the list is rebuilt while the sound is
                // still playing.
                if (prefs.SoundLevel == "0")
                {
                    SoundPlayer player = new SoundPlayer(Properties.Resources.DeleteSound);
                    player.Play();
                }

                if (prefs.SoundLevel == "1")
                {
                    SoundPlayer player = new SoundPlayer(Properties.Resources.DeleteSoundQuiet);
                    player.Play();
                }

                // Rebuilds columns and rows, and asks the server for the listing again.
                initFolderList();
                populateFolderList();
            }
        }

        /// <summary>
        /// Same flow as the folder delete, but it uses lvRecentFiles indices and
        /// RCLI_RF_GetFileNameAtIndex for the single-file name.
        /// </summary>
        private void pbRecentDelete_Click(object sender, EventArgs e)
        {
            long theFile = 0;
            long firstFile = 0;
            int itemCount = 0;
            string deleteName = "";
            string confirmMessage = "";
            if (lvRecentFiles.SelectedItems.Count == 0)
            {
                MessageBox.Show("Please select an item to delete", "No item selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            rcMain.RCLI_SelFiles_Clear();
            itemCount = 0;
            for (int theIndex = 0; theIndex < lvRecentFiles.SelectedItems.Count; theIndex++)
            {
                theFile = lvRecentFiles.SelectedIndices[theIndex];
                if (theIndex == 0) firstFile = theFile;
                rcMain.RCLI_SelFiles_Add(theFile);
                itemCount++;

            }
            if (itemCount > 1)
            {
                confirmMessage = "Delete " + itemCount.ToString() + " files?";


            }

            else
            {
                rcMain.RCLI_RF_GetFileNameAtIndex(firstFile, ref deleteName);
                confirmMessage = "Delete " + deleteName + "?";

            }


            if (MessageBox.Show(confirmMessage + "\n\n The selected item(s) will be deleted immediately.", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                rcMain.RCLI_SelFiles_Delete();
                if (prefs.SoundLevel == "0")
                {
                    SoundPlayer player = new SoundPlayer(Properties.Resources.DeleteSound);
                    player.Play();
                }

                if (prefs.SoundLevel == "1")
                {
                    SoundPlayer player = new SoundPlayer(Properties.Resources.DeleteSoundQuiet);
                    player.Play();
                }

                // No new RCLI_GetRecentList call is made here, so the rows are rebuilt from RA_DB
                // as it already stands.
                initRecentList();
                populateRecentList();
            }
        }

        private void lvDirList_SelectedIndexChanged(object sender, EventArgs e)
        {
        
        }

        /// <summary>
        /// Acts on the first selected row. A folder is entered, its name is added to the path combo
        /// and the new last entry is selected; a file goes to downloadFiles, which downloads every
        /// selected row.
        /// </summary>
        private void lvDirList_DoubleClick(object sender, EventArgs e)
        {
            string newDirName = "";
            long theFile = lvDirList.SelectedIndices[0];
            if(rcMain.RCLI_GetFileIsDirAtIndex(theFile))
            {
                rcMain.RCLI_MF_GetFileNameAtIndex(theFile, ref newDirName);
                rcMain.RCLI_MoveIntoDir(newDirName);
                cboRemoteFolderList.Items.Add(newDirName);
                // Selecting the new entry runs the change handler, which calls moveUpDir. With the
                // last entry selected it goes up no levels but still lists the folder; the two
                // calls below list it again.
                cboRemoteFolderList.SelectedIndex = cboRemoteFolderList.Items.Count - 1;
                
                initFolderList();
                populateFolderList();
            }

            else
            {
                downloadFiles();

            }

             

        }

        /// <summary>
        /// Outside bInitalLoad, every index change runs moveUpDir, including changes made by code.
        /// </summary>
        private void cboRemoteFolderList_SelectedIndexChanged(object sender, EventArgs e)
        {
            //The problem here is that this is being fired during initialization even if
            //we attempt to set still set the selection index whist the switch is disabled.
            if (bInitalLoad) return;

            moveUpDir();

        }

        /// <summary>
        /// Goes up one server level for each combo entry after the selected one, removing entries
        /// from the end. Example: with HOME, docs, reports and HOME chosen, count 3 then 2 are each
        /// greater than 1, so it goes up twice and removes "reports" and then "docs".
        /// </summary>
        private void moveUpDir()
        {
            int oldIndex = 0;
            int cboCount = 0;

            oldIndex = cboRemoteFolderList.SelectedIndex;
            cboCount =  cboRemoteFolderList.Items.Count;
            while (cboCount > oldIndex + 1)
            {
                rcMain.RCLI_MoveUpOneDir();
                cboCount--;
                cboRemoteFolderList.Items.RemoveAt(cboCount);
            }
             // When the loop ends, count-1 equals the chosen index, so setting it again does not
             // change the selection; the new folder is then listed.
             cboRemoteFolderList.SelectedIndex = cboCount - 1;
             initFolderList();
             populateFolderList();

        }

        private void pbOpenWorkFolder_Click(object sender, EventArgs e)
        {
            // Passes the saved work folder path to Program.OpenWithDefaultProgram.
            Program.OpenWithDefaultProgram(Properties.Settings.Default.LocalWorkFolder);
        }

        private void pbSelectWorkFolder_Click(object sender, EventArgs e)
        {
            // The dialog's result is ignored; the label and setting change whenever SelectedPath
            // is non-empty.
            folderBrowserDialog1.ShowDialog();
            if (folderBrowserDialog1.SelectedPath != "")
            {
                this.labelLocalWorkFolder.Text = "Local Work Folder: " + folderBrowserDialog1.SelectedPath;
                Tether.Properties.Settings.Default.LocalWorkFolder = folderBrowserDialog1.SelectedPath;
                Tether.Properties.Settings.Default.Save();
            }
        }

        private void pbUploadFile_Click(object sender, EventArgs e)
        {
            // FileName is cleared so no earlier name is filled in; Multiselect lets several files
            // be chosen at once.
            openFileDialog1.FileName = "";
            openFileDialog1.Multiselect = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                uploadFile(openFileDialog1.FileNames);
            }

        }

        /// <summary>
        /// Used both by the upload button and by files dropped on lvDirList. It fills rcMain's
        /// upload queue, starts the upload on a thread-pool task, and shows frmProgress modally
        /// with the same rcMain. The folder is listed again only after the dialog closes.
        /// </summary>
        private void uploadFile(String[] files)
        {
            // The queue is cleared first so files from an earlier upload are not sent again.
            rcMain.RCLI_ClearUploadQueue();
            foreach (String aFile in files)
            {
               rcMain.RCLI_AddToUploadQueue(aFile);
            }

            //Display the progress window
            frmProgress uploadProgress = new frmProgress();
            uploadProgress.rcMain = rcMain;
            
            //Upload every file in the queue in a new task thread


            Task.Factory.StartNew(() => { rcMain.RCLI_UploadQueuedFiles(); });

            uploadProgress.ShowDialog();
            

            // Blocks the UI thread for 250 ms before the listing request.
            Thread.Sleep(250);

            lvDirList.Items.Clear();
            populateFolderList();
             

        }
      

        private void pbRecentUpload_EnabledChanged(object sender, EventArgs e)
        {
            

        }

        private void tabRecent_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Maps view index 0 to "Both", index 1 to "uploads" and any other index to "Downloads".
        /// User index 0 becomes "*" and any other index sends the combo's text. The rows are then
        /// cleared, the list is requested and populated. Both combo handlers also call this.
        /// </summary>
        private void pbReloadRecent_Click(object sender, EventArgs e)
        {
            string theTransferType = "";
            string theUser = "";
            int viewIndex = cboRecentView.SelectedIndex;
            if (viewIndex == 0)
            {
                theTransferType = "Both";
            }

            else if (viewIndex == 1)
            {
                theTransferType = "uploads";
            }

            else
            {
                theTransferType = "Downloads";
            }

            if (cboRecentUsers.SelectedIndex == 0)
            {
                theUser = "*";
            }
            else
            {
                theUser = cboRecentUsers.Text;
            }

            initRecentList();
            rcMain.RCLI_GetRecentList(true, theTransferType, theUser);
            populateRecentList();
        }

        private void pbDownloadFile_Click(object sender, EventArgs e)
        {
            downloadFiles();
            
        }

        /// <summary>
        /// Gives rcMain the work folder, adds every selected row index to the selection list and
        /// starts the download on a task, then shows frmProgress modally. Once the dialog closes,
        /// and if AutoOpenDownloadFiles is set, each name the selection list reports is opened with
        /// its default program.
        /// </summary>
        void downloadFiles()
        {
            int theFile = 0;
            string theLocalFile = "";
            if (lvDirList.SelectedItems.Count == 0)
            {
                MessageBox.Show("To download a file select it in the list", "No File Selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            rcMain.RCLI_SelFiles_Clear();
            //Copy the current local work folder to the engines setting
           rcMain.RCLI_SetLocalWorkFolder(Properties.Settings.Default.LocalWorkFolder);
            for (int theIndex = 0; theIndex < lvDirList.SelectedItems.Count; theIndex++)
            {
                theFile = lvDirList.SelectedIndices[theIndex];
                rcMain.RCLI_SelFiles_Add(theFile);

            }

            // The task starts before the progress window is created; the window gets the same
            // rcMain to follow.
            Task.Factory.StartNew(() => { rcMain.RCLI_SelFiles_Download(); });

            frmProgress uploadProgress = new frmProgress();
            uploadProgress.rcMain = rcMain;
            uploadProgress.ShowDialog(this);

            // Files are opened only after the modal progress window has returned.
            if (prefs.AutoOpenDownloadFiles)
            {


                for (int theIndex = 0; theIndex < rcMain.RCLI_SelFiles_ListLen(); theIndex++)
                {
                    rcMain.RCLI_SelFiles_GetFilenameAtIndex(theIndex, ref theLocalFile);
                    Program.OpenWithDefaultProgram(theLocalFile);

                }

            }


        }

        private void pbReloadDropShip_Click(object sender, EventArgs e)
        {
            // Fetches the drop ship list again and rebuilds every row.
            resetDropShopList();
        }

        /// <summary>
        /// Hands any dragged files to frmDropship and shows it. A single regular file is uploaded
        /// as it is. A single folder, or several items, are zipped into the work folder as
        /// "&lt;package&gt;.zip" and that zip is deleted afterwards. After a successful upload it
        /// builds the link, fills the message template, copies it to the clipboard, gives feedback
        /// and refreshes the list.
        /// </summary>
        private void pbUploadDropship_Click(object sender, EventArgs e)
        {
            frmDropship theForm = new frmDropship();
            List<string> filesForDropship = new List<string>();
            string theTransferStyle = "", expNote = "", thePassword = "", theMessage = "";
            // Used when the dialog returns an empty package name.
            string dropshipZipFile = "DropShip.zip";

            string fileToLoad = "";
            string localPath = "";
            // Set to true only for a zip built here; a single file chosen by the user is never
            // deleted.
            bool deleteAfterLoad = true;
            string newIdentifier = "";
            string url = "";

            string pastedMessage = "<URL>";
            string fileSize = "";
            localPath = Properties.Settings.Default.LocalWorkFolder;

            // Files dropped on the list by lvDropList_DragDrop go to the dialog along with the
            // preferred package name; the list is cleared afterwards.
            theForm.setDraggedFiles(DnDDropShipFiles, prefs.PackageName);
            DnDDropShipFiles.Clear();
            theForm.ShowDialog();
            // A cancel returns without closing anything else or refreshing the list.
            if (theForm.bCancel) return;
            filesForDropship = theForm.filesForShipping;
            // When the dialog returns no files, nothing is uploaded; the dialog is closed and the
            // list refreshed.
            if (filesForDropship.Count() > 0)
            {
                thePassword = theForm.password;
                expNote = theForm.expDays;
                theTransferStyle = theForm.transferStyle;
                if (theForm.packageName.Length > 0)
                {
                    // Example: package name "Photos" gives "Photos.zip".
                    dropshipZipFile = theForm.packageName + ".zip";
                }
                
                //If we only have one file and its not a folder: drop it as is without zipping.
                if (filesForDropship.Count() == 1)
                {
                    if ((File.GetAttributes(filesForDropship[0]) & FileAttributes.Directory) == FileAttributes.Directory)
                    {
                        //it's dir, select it and zip if
                        ZipFile zip = new ZipFile();
                        zip.UseUnicodeAsNecessary = true;
                        // The empty archive path puts the folder's contents at the root of the
                        // zip.
                        zip.AddDirectory(filesForDropship[0], "");
                        zip.FlattenFoldersOnExtract = true;

                        fileToLoad = localPath + "\\" + dropshipZipFile;
                        zip.Save(fileToLoad);
                        zip.Dispose();
                        deleteAfterLoad = true;
                    }
                    else
                    {
                        //it's a file, select it
                        fileToLoad = filesForDropship[0];
                        deleteAfterLoad = false;
                    }
                }

                //If our multiple files we will create a zip file to drop ship

                else
                {
                    // Several items: folders keep their own name as the top directory in the
                    // archive, and files go to the root. For example, C:\a\notes.txt and C:\b\pics
                    // become notes.txt and pics/... in the zip.
                    using (ZipFile zip = new ZipFile())
                    {
                        foreach (string aFilePath in filesForDropship)
                        {
                            if ((File.GetAttributes(aFilePath) & FileAttributes.Directory) == FileAttributes.Directory)
                            {
                                //it's dir, select it and zip if
                                zip.AddDirectory(aFilePath, Path.GetFileName(aFilePath));
                            }
                            else
                            {
                                //it's a file, select it
                                zip.AddFile(aFilePath, "");
                            }
                            
                        }
                        //Save to local work folder
                        zip.FlattenFoldersOnExtract = true;
                        fileToLoad = localPath + "\\" +  dropshipZipFile;
                        zip.Save(fileToLoad);
                        deleteAfterLoad = true;
                        zip.Dispose();
                    }
                }
                // The expiry days and transfer style come from the dialog as strings. int.Parse
                // throws before the upload if either is not a whole number.
                if (rcMain.RCLI_DropShipLocalFile(fileToLoad, ref newIdentifier, int.Parse(expNote), int.Parse(theTransferStyle), thePassword) != RC_NoErr)
                {
                    // On failure, the zip made here is removed first, then the dialog is closed
                    // and the error is shown; the list is not refreshed.
                    if (deleteAfterLoad == true) File.Delete(fileToLoad);
                    theForm.Close();
                    processError();
                    return;
                }

                  //Compose the message for the clipboard
                   
                if (Properties.Settings.Default.ConnectSecurely)
                {
                    // The link always uses the external server address, with the new identifier as
                    // the last path part. ConnectSecurely chooses https or http.
                    url = "https://" + Properties.Settings.Default.ExternalServerAddress + "/" + newIdentifier;
                }

                else
                {
                    url = "http://" + Properties.Settings.Default.ExternalServerAddress + "/" + newIdentifier;
                }

                // The size is read while the file is still on disk, which is why the temp zip is
                // deleted only further down.
                float fileSizeFloat = new FileInfo(fileToLoad).Length;
                fileSize = "";

                // The thresholds are strict. Exactly 1024 bytes shows "1024 Bytes"; 1,572,864
                // bytes shows "1.5 MB".
                if (fileSizeFloat > (1024 * 1024 * 1024))
                {
                    fileSize = (fileSizeFloat / (1024 * 1024 * 1024)).ToString("N1") + " GB";
                    

                }

                else if (fileSizeFloat > (1024 * 1024))
                {
                    fileSize = (fileSizeFloat / (1024 * 1024)).ToString("N1") + " MB";

                }

                else if (fileSizeFloat > 1024)
                {
                    fileSize = (fileSizeFloat / (1024)).ToString("N1") + " KB";

                }

                else
                {
                    fileSize = fileSizeFloat.ToString() + " Bytes";
                }

                //Get the file name
                string pubName = Path.GetFileName(fileToLoad);

                // A template of 4 characters or fewer falls back to "<URL>", so an empty template
                // gives just the link.
                if (prefs.PastedMessage.Length > 4)
                {
                    pastedMessage = prefs.PastedMessage;
                }

                // Placeholders are replaced in order: link, file name, size.
                pastedMessage = pastedMessage.Replace("<URL>", url);
                pastedMessage = pastedMessage.Replace("<FILENAME>", pubName);
                pastedMessage = pastedMessage.Replace("<FILESIZE>", fileSize);




                // The expiry note is fetched from the server only when the template asks for it.
                if (pastedMessage.Contains("<EXP_NOTE>"))
                {
                    rcMain.RCLI_Get_DS_Exp_Note(newIdentifier, ref theMessage);

                    pastedMessage = pastedMessage.Replace("<EXP_NOTE>", theMessage);


                }


                if (deleteAfterLoad == true) File.Delete(fileToLoad);

                Clipboard.SetText(pastedMessage);

                // Codes "1" and "3" play the copied sound at the current SoundLevel.
                if (prefs.URLCopiedFeedback == "1" || prefs.URLCopiedFeedback == "3")
                {
                    if (prefs.SoundLevel == "0")
                    {
                        SoundPlayer player = new SoundPlayer(Properties.Resources.CopiedSound);
                        player.Play();
                    }

                    if (prefs.SoundLevel == "1")
                    {
                        SoundPlayer player = new SoundPlayer(Properties.Resources.CopiedSoundQuiet);
                        player.Play();
                    }


                }

                // Codes "2" and "3" show a message box.
                if (prefs.URLCopiedFeedback == "2" || prefs.URLCopiedFeedback == "3")
                {
                    MessageBox.Show("The drop ship message has been copied to the clipboard.");

                }

            }

            // Refreshing after the dialog closes makes the new drop ship show in the list.
            theForm.Close();
            resetDropShopList();
            
        }

        /// <summary>
        /// Only the first selected drop ship is added to the selection list, even when several rows
        /// are selected. The rest follows the same flow as downloadFiles.
        /// </summary>
        private void pbDownloadDropship_Click(object sender, EventArgs e)
        {
            int theFile = 0;
            string theLocalFile = "";
            if (lvDropship.SelectedItems.Count == 0)
            {
                MessageBox.Show("To download a file select it in the list", "No File Selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            rcMain.RCLI_SelFiles_Clear();
            //Copy the current local work folder to the engines setting
            rcMain.RCLI_SetLocalWorkFolder(Properties.Settings.Default.LocalWorkFolder);
            theFile = lvDropship.SelectedIndices[0];
            rcMain.RCLI_SelFiles_Add(theFile);


            Task.Factory.StartNew(() => { rcMain.RCLI_SelFiles_Download(); });

            frmProgress uploadProgress = new frmProgress();
            uploadProgress.rcMain = rcMain;
            uploadProgress.ShowDialog(this);


            if (prefs.AutoOpenDownloadFiles)
            {
                for (int theIndex = 0; theIndex < rcMain.RCLI_SelFiles_ListLen(); theIndex++)
                {
                    rcMain.RCLI_SelFiles_GetFilenameAtIndex(theIndex, ref theLocalFile);
                    Program.OpenWithDefaultProgram(theLocalFile);

                }

            }

        }

        /// <summary>
        /// Same flow as downloadFiles, but it uses row indices from lvRecentFiles.
        /// </summary>
        private void pbRecentDownload_Click(object sender, EventArgs e)
        {
            int theFile = 0;
            string theLocalFile = "";
            if (lvRecentFiles.SelectedItems.Count == 0)
            {
                MessageBox.Show("To download a file select it in the list", "No File Selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            rcMain.RCLI_SelFiles_Clear();
            //Copy the current local work folder to the engines setting
            rcMain.RCLI_SetLocalWorkFolder(Properties.Settings.Default.LocalWorkFolder);
            for (int theIndex = 0; theIndex < lvRecentFiles.SelectedItems.Count; theIndex++)
            {
                theFile = lvRecentFiles.SelectedIndices[theIndex];
                rcMain.RCLI_SelFiles_Add(theFile);

            }

            Task.Factory.StartNew(() => { rcMain.RCLI_SelFiles_Download(); });

            frmProgress uploadProgress = new frmProgress();
            uploadProgress.rcMain = rcMain;
            uploadProgress.ShowDialog(this);

            if (prefs.AutoOpenDownloadFiles)
            {
                for (int theIndex = 0; theIndex < rcMain.RCLI_SelFiles_ListLen(); theIndex++)
                {
                    rcMain.RCLI_SelFiles_GetFilenameAtIndex(theIndex, ref theLocalFile);
                    Program.OpenWithDefaultProgram(theLocalFile);

                }

            }
        }

        /// <summary>
        /// Fills rcMain's selection list with every selected recent row, then opens frmPreview
        /// modally with the same rcMain.
        /// </summary>
        private void pbRecentPreview_Click(object sender, EventArgs e)
        {
            int theFile = 0;
            if (lvRecentFiles.SelectedItems.Count == 0)
            {
                MessageBox.Show("To preview a file select it in the list", "No File Selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            rcMain.RCLI_SelFiles_Clear();
            for (int theIndex = 0; theIndex < lvRecentFiles.SelectedItems.Count; theIndex++)
            {
                theFile = lvRecentFiles.SelectedIndices[theIndex];
                rcMain.RCLI_SelFiles_Add(theFile);

            }

            frmPreview previewWindow = new frmPreview();
            previewWindow.rcMain = rcMain;
            previewWindow.ShowDialog();
        }

        /// <summary>
        /// Same as the recent preview, using the selected folder rows.
        /// </summary>
        private void pbPreviewFile_Click(object sender, EventArgs e)
        {
            int theFile = 0;
            if (lvDirList.SelectedItems.Count == 0)
            {
                MessageBox.Show("To preview a file select it in the list", "No File Selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            rcMain.RCLI_SelFiles_Clear();
            for (int theIndex = 0; theIndex < lvDirList.SelectedItems.Count; theIndex++)
            {
                theFile = lvDirList.SelectedIndices[theIndex];
                rcMain.RCLI_SelFiles_Add(theFile);

            }

            frmPreview previewWindow = new frmPreview();
            previewWindow.rcMain = rcMain;
            previewWindow.ShowDialog();
        }

        /// <summary>
        /// Only the first selected drop ship row goes into the selection list before the preview
        /// opens.
        /// </summary>
        private void pbPreviewDropship_Click(object sender, EventArgs e)
        {
            int theFile = 0;
            if (lvDropship.SelectedItems.Count == 0)
            {
                MessageBox.Show("To preview a dropship select it in the list", "No Drop Ship Selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            rcMain.RCLI_SelFiles_Clear();
            theFile = lvDropship.SelectedIndices[0];
            rcMain.RCLI_SelFiles_Add(theFile);

            frmPreview previewWindow = new frmPreview();
            previewWindow.rcMain = rcMain;
            previewWindow.ShowDialog();
        }

        /// <summary>
        /// Gets the last error code, title and message from rcMain. A header-read failure and a
        /// connection failure get fixed text. For a connection failure, the text names the local or
        /// the external address depending on whether ConnectToServer is "Locally". Every other code
        /// shows the message and title supplied by rcMain.
        /// </summary>
        private void processError()
        {
            long errNo = 0;
            string errMsg = "";
            string errTitle = "";
            errNo = rcMain.RCLI_ErrGet(ref errTitle, ref errMsg);
            switch (errNo)
            {
                case RC_FailedToReadResponseHeader:
                    MessageBox.Show("The server is not responding correctly to Tether requests. Please confirm that the server is running Rumpus 8.2 or later.", errTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                case RC_UnableToConnectToServer:
                    if (Properties.Settings.Default.ConnectToServer == "Locally")
                    {
                        MessageBox.Show("Unable to connect to the server on the local network. Please check the 'Local Server Address' specified on the Settings window.", "Connection Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        MessageBox.Show("Unable to connect to the server. Please check the 'External Server Address' specified on the Settings window.", "Connection Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return;
                default:
                    break;
            }
            MessageBox.Show(errMsg, errTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        

        /// <summary>
        /// Ignored during setup; otherwise it fetches the list again with the current filters.
        /// </summary>
        private void cboRecentUsers_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (bInitalLoad) return;

            pbReloadRecent_Click(this, e);
        }

        private void cboRecentView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bInitalLoad) return;

            // Ignored during setup; otherwise it fetches the list again with the current filters.
            pbReloadRecent_Click(this, e);
        }

        private void pbPrefs_Click(object sender, EventArgs e)
        {
            frmTetherPrefs thePrefs = new frmTetherPrefs();

            thePrefs.ShowDialog();
            // After the modal dialog closes, tetherPrefs.xml is read again so anything saved there
            // takes effect.
            loadPrefsFile();



        }

        private void lvDirList_DragDrop(object sender, DragEventArgs e)
        {
                // Files dropped from outside go through the same path as the upload button.
                string[] theFiles = (string[])e.Data.GetData(DataFormats.FileDrop);
                uploadFile(theFiles);
        }

        private void lvDirList_DragEnter(object sender, DragEventArgs e)
        {
            // The Copy effect is set only for file drops; any other data leaves the effect at
            // None, so the drop is refused.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }


        private void lvDirList_ItemDrag(object sender, ItemDragEventArgs e)
        {

        }

        private void lvDirList_DragLeave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Replaces the dragged-file list with the dropped paths and opens the drop ship dialog as
        /// if the upload button had been pressed.
        /// </summary>
        private void lvDropList_DragDrop(object sender, DragEventArgs e)
        {

            DnDDropShipFiles.Clear();
            string[] theFiles = (string[])e.Data.GetData(DataFormats.FileDrop);



            for (int theIndex = 0; theIndex < theFiles.Length; theIndex++)
            {
                DnDDropShipFiles.Add(theFiles[theIndex]);
            }



            pbUploadDropship_Click(sender, e);

        }

        private void lvDropList_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts only file drops, with a Copy effect.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }

        }

        private void lvDropList_ItemDrag(object sender, ItemDragEventArgs e)
        {

        }

        private void lvDropList_DragLeave(object sender, EventArgs e)
        {

        }

       
         /// <summary>
         /// On a matching file in the temp folder, creates one recursive watcher for each existing
         /// logical drive, with the same name filter, and stores them in watchers. After that,
         /// later events do nothing because watchers is no longer null. Any exception is swallowed.
         /// </summary>
         private static void TempDirectoryWatcherCreated(object sender,FileSystemEventArgs e) 
		{
			// If we use drag and drop support
			// we need to create the file watchers so that
			// a) we know that the source may need to be removed when dropped, and
			// b) the temporary source is removed since it is "moved" not copied
			// FileDrop is used if the drop is on to a control that doesn't support virtual files
			try
			{
				if(watchers==null)
				{
					int driveCount=0;
					Hashtable htViewers=new Hashtable();
					foreach (string sDrive in Directory.GetLogicalDrives ())
					{
						// Directory.Exists leaves out drives that are listed but not ready, such
						// as an empty disc drive.
						if(Directory.Exists(sDrive))
						{
							FileSystemWatcher swDrivedrop=new FileSystemWatcher();
							swDrivedrop.Filter=string.Format("{0}*.tmp",DRAG_SOURCE_PREFIX);
							swDrivedrop.NotifyFilter = NotifyFilters.FileName;
							swDrivedrop.Created+=new FileSystemEventHandler(FileWatcherCreated);
							swDrivedrop.IncludeSubdirectories=true;
							swDrivedrop.Path=sDrive;
							swDrivedrop.EnableRaisingEvents=true;
							// Keys are numbered only for drives actually added, so they run from 0
							// without gaps; ClearFileWatchers depends on that.
							htViewers.Add("file_watcher" + driveCount, swDrivedrop);
							driveCount++;
						}
					}
					watchers=htViewers;
					htViewers=null;
				}
			}
			catch (Exception)
			{
			} 
		}


		/// <summary>
		/// When a matching file appears on a watched drive while objDragItem is set, it takes the
		/// folder part of the path, deletes the temp file and shows where the item was dropped.
		/// Example: D:\work\__DragNDrop__Temp__x.tmp gives D:\work. objDragItem is cleared after
		/// every event. The message box is shown from the watcher's thread-pool thread.
		/// </summary>
		private static void FileWatcherCreated(object sender, FileSystemEventArgs e) 
		{
			// Step 1: Get the source data
			// Step 2: Remove it, since it has been "moved" and now resides here, from our drop
            try
			{
				string sPath=e.FullPath;
				if(sPath.Trim() != string.Empty && objDragItem != null)
				{
					string sDrivePath="";
					string sDropPath="";
					// Keeps everything before the last backslash, which is the folder holding the
					// temp file.
					sDrivePath=sPath.Substring(0,sPath.LastIndexOf('\\'));
					sDropPath=sDrivePath;
					if(File.Exists(sPath)) File.Delete(sPath);
					
                    MessageBox.Show(string.Format("{0} dropped to {1}", objDragItem.ToString(), sDropPath));
				}
                objDragItem = null;
			}
			catch(Exception)
			{
			} 
		}

        /// <summary>
        /// Disposes each watcher by key, from file_watcher0 up to Count-1, then clears the table
        /// and sets it to null, so the next temp-folder event builds the watchers again.
        /// </summary>
        public static void ClearFileWatchers()
		{
			//Cleanup the watchers, this is always executed since we need to clean up anyway
			//Runtime environment does not always remove these if is is not explicitly told to
			try
			{
				if(watchers!=null )
				{
					// An empty table is left as it is rather than set to null.
					if(watchers.Count > 0)
					{
						for(int idx = 0; idx < watchers.Count; idx++)
						{
							((FileSystemWatcher)watchers["file_watcher" + idx]).Dispose();	
						}
						watchers.Clear();
						watchers=null;
					}
				}
			}
			catch(Exception)
			{
			} 
		}

        private void lvDropship_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the link for the first selected drop ship, built the same way as after an upload,
        /// then gives the feedback chosen by URLCopiedFeedback and SoundLevel.
        /// </summary>
        private void lvDropship_DoubleClick(object sender, EventArgs e)
        {

            long fileIndex = 0;
            string url;

            string identifier = "";
            fileIndex = lvDropship.SelectedIndices[0];
            rcMain.RCLI_DS_GetIdentifierAtIndex(fileIndex, ref identifier);

            if (Properties.Settings.Default.ConnectSecurely)
            {
                url = "https://" + Properties.Settings.Default.ExternalServerAddress + "/" + identifier;
            }

            else
            {
                url = "http://" + Properties.Settings.Default.ExternalServerAddress + "/" + identifier;
            }

            Clipboard.SetText(url);

            if (prefs.URLCopiedFeedback == "1" || prefs.URLCopiedFeedback == "3")
            {
                if (prefs.SoundLevel == "0")
                {
                    SoundPlayer player = new SoundPlayer(Properties.Resources.CopiedSound);
                    player.Play();
                }

                if (prefs.SoundLevel == "1")
                {
                    SoundPlayer player = new SoundPlayer(Properties.Resources.CopiedSoundQuiet);
                    player.Play();
                }
            }

            if (prefs.URLCopiedFeedback == "2" || prefs.URLCopiedFeedback == "3")
            {
                MessageBox.Show("The drop ship URL has been copied to the clipboard.");

            }
        }

        /// <summary>
        /// Reads the identifier, file name and expiration of the first selected drop ship and shows
        /// them in frmDropShipInfo. Unless that dialog was cancelled, sends its expiration back to
        /// the server and rebuilds the list.
        /// </summary>
        private void pbFileInfoDropship_Click(object sender, EventArgs e)
        {
            long fileIndex = 0;
            string identifier = "";
            string filename = "";
            UInt64 expiration = 0;
            string message = "";
            if (lvDropship.SelectedItems.Count == 0)
            {
                MessageBox.Show("To view information for a dropship select it in the list", "No Drop Ship Selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            fileIndex = lvDropship.SelectedIndices[0];
            rcMain.RCLI_DS_GetIdentifierAtIndex(fileIndex, ref identifier);
            rcMain.RCLI_DS_GetFilenameAtIndex(fileIndex, ref filename);
            expiration = rcMain.RCLI_GetDropShipExpirationAtIndex(fileIndex, ref message);

            frmDropShipInfo dsInfo = new frmDropShipInfo();

            dsInfo.expiration =  expiration;
            dsInfo.dsFileName = filename;
            dsInfo.dsID = identifier;
           

            dsInfo.ShowDialog();
            if (dsInfo.bDSFormCancel == false)
            {
                rcMain.RCLI_Get_DS_Set_Expiration(identifier, dsInfo.expiration);
                resetDropShopList();
            }
        }

        /// <summary>
        /// Same confirm-and-delete flow as the folder delete, using drop ship rows and
        /// RCLI_DS_GetFilenameAtIndex, then refreshes the drop ship list.
        /// </summary>
        private void pbDeleteDropship_Click(object sender, EventArgs e)
        {
            long theFile = 0;
            long firstFile = 0;
            int itemCount = 0;
            string deleteName = "";
            string confirmMessage = "";
            if (lvDropship.SelectedItems.Count == 0)
            {
                MessageBox.Show("Please select an item to delete", "No item selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            rcMain.RCLI_SelFiles_Clear();
            itemCount = 0;
            for (int theIndex = 0; theIndex < lvDropship.SelectedItems.Count; theIndex++)
            {
                theFile = lvDropship.SelectedIndices[theIndex];
                if (theIndex == 0) firstFile = theFile;
                rcMain.RCLI_SelFiles_Add(theFile);
                itemCount++;

            }
            if (itemCount > 1)
            {
                confirmMessage = "Delete " + itemCount.ToString() + " files?";


            }

            else
            {
                rcMain.RCLI_DS_GetFilenameAtIndex(firstFile, ref deleteName);
                confirmMessage = "Delete " + deleteName + "?";

            }


            if (MessageBox.Show(confirmMessage + "\n\n The selected item(s) will be deleted immediately.", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                rcMain.RCLI_SelFiles_Delete();
                if (prefs.SoundLevel == "0")
                {
                    SoundPlayer player = new SoundPlayer(Properties.Resources.DeleteSound);
                    player.Play();
                }

                if (prefs.SoundLevel == "1")
                {
                    SoundPlayer player = new SoundPlayer(Properties.Resources.DeleteSoundQuiet);
                    player.Play();
                }

                resetDropShopList();
            }
        }

        /// <summary>
        /// Saves the current panel number every time the window loses activation.
        /// </summary>
        private void frmMain_Deactivate(object sender, EventArgs e)
        {
            string panePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            panePath += "\\tetherPane.txt";

            File.WriteAllText(panePath, lastPanelDisplayed.ToString());
        }

        private void pbSettings_Click(object sender, EventArgs e)
        {
            frmTetherSetup setupForm = new frmTetherSetup();

            // Opens frmTetherSetup modally.
            setupForm.ShowDialog();
        }
    }
}
