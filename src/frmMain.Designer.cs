namespace Tether {
    partial class frmMain {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if ( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabFolders = new System.Windows.Forms.TabPage();
            this.pbFileInfo = new System.Windows.Forms.Button();
            this.cboRemoteFolderList = new System.Windows.Forms.ComboBox();
            this.labelRemoteFolder = new System.Windows.Forms.Label();
            this.pbUploadFile = new System.Windows.Forms.PictureBox();
            this.pbDownloadFile = new System.Windows.Forms.PictureBox();
            this.pbPreviewFile = new System.Windows.Forms.PictureBox();
            this.pbAddFolder = new System.Windows.Forms.PictureBox();
            this.pbDeleteFile = new System.Windows.Forms.PictureBox();
            this.pbReload = new System.Windows.Forms.PictureBox();
            this.lvDirList = new System.Windows.Forms.ListView();
            this.tabRecent = new System.Windows.Forms.TabPage();
            this.pbRecentNewFolder = new System.Windows.Forms.Button();
            this.pbRecentInfo = new System.Windows.Forms.Button();
            this.pbRecentUpload = new System.Windows.Forms.Button();
            this.cboRecentUsers = new System.Windows.Forms.ComboBox();
            this.labelFor = new System.Windows.Forms.Label();
            this.lvRecentFiles = new System.Windows.Forms.ListView();
            this.cboRecentView = new System.Windows.Forms.ComboBox();
            this.labelView = new System.Windows.Forms.Label();
            this.pbRecentDownload = new System.Windows.Forms.PictureBox();
            this.pbRecentPreview = new System.Windows.Forms.PictureBox();
            this.pbRecentDelete = new System.Windows.Forms.PictureBox();
            this.pbReloadRecent = new System.Windows.Forms.PictureBox();
            this.tabDropship = new System.Windows.Forms.TabPage();
            this.buttonNewFolderDS = new System.Windows.Forms.Button();
            this.lvDropship = new System.Windows.Forms.ListView();
            this.pbDownloadDropship = new System.Windows.Forms.PictureBox();
            this.pbPreviewDropship = new System.Windows.Forms.PictureBox();
            this.pbFileInfoDropship = new System.Windows.Forms.PictureBox();
            this.pbUploadDropship = new System.Windows.Forms.PictureBox();
            this.pbDeleteDropship = new System.Windows.Forms.PictureBox();
            this.pbReloadDropShip = new System.Windows.Forms.PictureBox();
            this.labelLocalWorkFolder = new System.Windows.Forms.Label();
            this.pbFolderList = new System.Windows.Forms.PictureBox();
            this.pbRecent = new System.Windows.Forms.PictureBox();
            this.pbDropShip = new System.Windows.Forms.PictureBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTipMain = new System.Windows.Forms.ToolTip(this.components);
            this.pbPrefs = new System.Windows.Forms.PictureBox();
            this.pbOpenWorkFolder = new System.Windows.Forms.PictureBox();
            this.pbSelectWorkFolder = new System.Windows.Forms.PictureBox();
            this.pbSettings = new System.Windows.Forms.PictureBox();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tabControlMain.SuspendLayout();
            this.tabFolders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUploadFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDownloadFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreviewFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAddFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbReload)).BeginInit();
            this.tabRecent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRecentDownload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRecentPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRecentDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbReloadRecent)).BeginInit();
            this.tabDropship.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDownloadDropship)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreviewDropship)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFileInfoDropship)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUploadDropship)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteDropship)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbReloadDropShip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFolderList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRecent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDropShip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrefs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpenWorkFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectWorkFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlMain
            // 
            this.tabControlMain.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControlMain.Controls.Add(this.tabFolders);
            this.tabControlMain.Controls.Add(this.tabRecent);
            this.tabControlMain.Controls.Add(this.tabDropship);
            this.tabControlMain.ItemSize = new System.Drawing.Size(0, 1);
            this.tabControlMain.Location = new System.Drawing.Point(50, 6);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(582, 463);
            this.tabControlMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlMain.TabIndex = 3;
            // 
            // tabFolders
            // 
            this.tabFolders.Controls.Add(this.pbFileInfo);
            this.tabFolders.Controls.Add(this.cboRemoteFolderList);
            this.tabFolders.Controls.Add(this.labelRemoteFolder);
            this.tabFolders.Controls.Add(this.pbUploadFile);
            this.tabFolders.Controls.Add(this.pbDownloadFile);
            this.tabFolders.Controls.Add(this.pbPreviewFile);
            this.tabFolders.Controls.Add(this.pbAddFolder);
            this.tabFolders.Controls.Add(this.pbDeleteFile);
            this.tabFolders.Controls.Add(this.pbReload);
            this.tabFolders.Controls.Add(this.lvDirList);
            this.tabFolders.Location = new System.Drawing.Point(4, 5);
            this.tabFolders.Name = "tabFolders";
            this.tabFolders.Padding = new System.Windows.Forms.Padding(3);
            this.tabFolders.Size = new System.Drawing.Size(574, 454);
            this.tabFolders.TabIndex = 0;
            this.tabFolders.Text = "5";
            this.tabFolders.UseVisualStyleBackColor = true;
            // 
            // pbFileInfo
            // 
            this.pbFileInfo.Enabled = false;
            this.pbFileInfo.FlatAppearance.BorderSize = 0;
            this.pbFileInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pbFileInfo.Image = global::Tether.Properties.Resources.FileInfo24;
            this.pbFileInfo.Location = new System.Drawing.Point(468, 6);
            this.pbFileInfo.Name = "pbFileInfo";
            this.pbFileInfo.Size = new System.Drawing.Size(30, 26);
            this.pbFileInfo.TabIndex = 31;
            this.pbFileInfo.UseVisualStyleBackColor = true;
            this.pbFileInfo.Click += new System.EventHandler(this.pbFileInfo_Click);
            // 
            // cboRemoteFolderList
            // 
            this.cboRemoteFolderList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRemoteFolderList.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRemoteFolderList.FormattingEnabled = true;
            this.cboRemoteFolderList.Location = new System.Drawing.Point(125, 7);
            this.cboRemoteFolderList.Name = "cboRemoteFolderList";
            this.cboRemoteFolderList.Size = new System.Drawing.Size(121, 21);
            this.cboRemoteFolderList.TabIndex = 9;
            this.cboRemoteFolderList.SelectedIndexChanged += new System.EventHandler(this.cboRemoteFolderList_SelectedIndexChanged);
            // 
            // labelRemoteFolder
            // 
            this.labelRemoteFolder.AutoSize = true;
            this.labelRemoteFolder.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRemoteFolder.Location = new System.Drawing.Point(42, 12);
            this.labelRemoteFolder.Name = "labelRemoteFolder";
            this.labelRemoteFolder.Size = new System.Drawing.Size(77, 13);
            this.labelRemoteFolder.TabIndex = 8;
            this.labelRemoteFolder.Text = "Remote Folder";
            // 
            // pbUploadFile
            // 
            this.pbUploadFile.Image = global::Tether.Properties.Resources.UploadFile24;
            this.pbUploadFile.Location = new System.Drawing.Point(372, 6);
            this.pbUploadFile.Name = "pbUploadFile";
            this.pbUploadFile.Size = new System.Drawing.Size(30, 26);
            this.pbUploadFile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbUploadFile.TabIndex = 7;
            this.pbUploadFile.TabStop = false;
            this.toolTipMain.SetToolTip(this.pbUploadFile, "Upload a file to the server");
            this.pbUploadFile.Click += new System.EventHandler(this.pbUploadFile_Click);
            // 
            // pbDownloadFile
            // 
            this.pbDownloadFile.Image = global::Tether.Properties.Resources.DownloadFile24;
            this.pbDownloadFile.Location = new System.Drawing.Point(404, 6);
            this.pbDownloadFile.Name = "pbDownloadFile";
            this.pbDownloadFile.Size = new System.Drawing.Size(30, 26);
            this.pbDownloadFile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbDownloadFile.TabIndex = 6;
            this.pbDownloadFile.TabStop = false;
            this.toolTipMain.SetToolTip(this.pbDownloadFile, "Download file(s) from the server");
            this.pbDownloadFile.Click += new System.EventHandler(this.pbDownloadFile_Click);
            // 
            // pbPreviewFile
            // 
            this.pbPreviewFile.Image = global::Tether.Properties.Resources.Preview24;
            this.pbPreviewFile.Location = new System.Drawing.Point(436, 6);
            this.pbPreviewFile.Name = "pbPreviewFile";
            this.pbPreviewFile.Size = new System.Drawing.Size(30, 26);
            this.pbPreviewFile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbPreviewFile.TabIndex = 5;
            this.pbPreviewFile.TabStop = false;
            this.toolTipMain.SetToolTip(this.pbPreviewFile, "Preview current file");
            this.pbPreviewFile.Click += new System.EventHandler(this.pbPreviewFile_Click);
            // 
            // pbAddFolder
            // 
            this.pbAddFolder.Image = global::Tether.Properties.Resources.NewFolder24;
            this.pbAddFolder.Location = new System.Drawing.Point(500, 6);
            this.pbAddFolder.Name = "pbAddFolder";
            this.pbAddFolder.Size = new System.Drawing.Size(30, 26);
            this.pbAddFolder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAddFolder.TabIndex = 3;
            this.pbAddFolder.TabStop = false;
            this.toolTipMain.SetToolTip(this.pbAddFolder, "Add a new folder on the server");
            this.pbAddFolder.Click += new System.EventHandler(this.pbAddFolder_Click);
            // 
            // pbDeleteFile
            // 
            this.pbDeleteFile.Image = global::Tether.Properties.Resources.Delete24;
            this.pbDeleteFile.Location = new System.Drawing.Point(532, 6);
            this.pbDeleteFile.Name = "pbDeleteFile";
            this.pbDeleteFile.Size = new System.Drawing.Size(30, 26);
            this.pbDeleteFile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbDeleteFile.TabIndex = 2;
            this.pbDeleteFile.TabStop = false;
            this.toolTipMain.SetToolTip(this.pbDeleteFile, "Delete currently selected file(s) on the server");
            this.pbDeleteFile.Click += new System.EventHandler(this.pbDelete_Click);
            // 
            // pbReload
            // 
            this.pbReload.Image = global::Tether.Properties.Resources.Refresh24;
            this.pbReload.Location = new System.Drawing.Point(5, 6);
            this.pbReload.Name = "pbReload";
            this.pbReload.Size = new System.Drawing.Size(30, 26);
            this.pbReload.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbReload.TabIndex = 1;
            this.pbReload.TabStop = false;
            this.toolTipMain.SetToolTip(this.pbReload, "Refresh current server directory view");
            this.pbReload.Click += new System.EventHandler(this.pbReload_Click);
            // 
            // lvDirList
            // 
            this.lvDirList.AllowDrop = true;
            this.lvDirList.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvDirList.FullRowSelect = true;
            this.lvDirList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvDirList.HideSelection = false;
            this.lvDirList.Location = new System.Drawing.Point(4, 34);
            this.lvDirList.Name = "lvDirList";
            this.lvDirList.Size = new System.Drawing.Size(560, 416);
            this.lvDirList.TabIndex = 0;
            this.lvDirList.UseCompatibleStateImageBehavior = false;
            this.lvDirList.View = System.Windows.Forms.View.Details;
            this.lvDirList.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.lvDirList_ItemDrag);
            this.lvDirList.SelectedIndexChanged += new System.EventHandler(this.lvDirList_SelectedIndexChanged);
            this.lvDirList.DragDrop += new System.Windows.Forms.DragEventHandler(this.lvDirList_DragDrop);
            this.lvDirList.DragEnter += new System.Windows.Forms.DragEventHandler(this.lvDirList_DragEnter);
            this.lvDirList.DragLeave += new System.EventHandler(this.lvDirList_DragLeave);
            this.lvDirList.DoubleClick += new System.EventHandler(this.lvDirList_DoubleClick);
            // 
            // tabRecent
            // 
            this.tabRecent.Controls.Add(this.pbRecentNewFolder);
            this.tabRecent.Controls.Add(this.pbRecentInfo);
            this.tabRecent.Controls.Add(this.pbRecentUpload);
            this.tabRecent.Controls.Add(this.cboRecentUsers);
            this.tabRecent.Controls.Add(this.labelFor);
            this.tabRecent.Controls.Add(this.lvRecentFiles);
            this.tabRecent.Controls.Add(this.cboRecentView);
            this.tabRecent.Controls.Add(this.labelView);
            this.tabRecent.Controls.Add(this.pbRecentDownload);
            this.tabRecent.Controls.Add(this.pbRecentPreview);
            this.tabRecent.Controls.Add(this.pbRecentDelete);
            this.tabRecent.Controls.Add(this.pbReloadRecent);
            this.tabRecent.Location = new System.Drawing.Point(4, 5);
            this.tabRecent.Name = "tabRecent";
            this.tabRecent.Padding = new System.Windows.Forms.Padding(3);
            this.tabRecent.Size = new System.Drawing.Size(574, 454);
            this.tabRecent.TabIndex = 1;
            this.tabRecent.UseVisualStyleBackColor = true;
            this.tabRecent.Click += new System.EventHandler(this.tabRecent_Click);
            // 
            // pbRecentNewFolder
            // 
            this.pbRecentNewFolder.Enabled = false;
            this.pbRecentNewFolder.FlatAppearance.BorderSize = 0;
            this.pbRecentNewFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pbRecentNewFolder.Image = global::Tether.Properties.Resources.NewFolder24;
            this.pbRecentNewFolder.Location = new System.Drawing.Point(500, 6);
            this.pbRecentNewFolder.Name = "pbRecentNewFolder";
            this.pbRecentNewFolder.Size = new System.Drawing.Size(30, 26);
            this.pbRecentNewFolder.TabIndex = 34;
            this.pbRecentNewFolder.UseVisualStyleBackColor = true;
            // 
            // pbRecentInfo
            // 
            this.pbRecentInfo.Enabled = false;
            this.pbRecentInfo.FlatAppearance.BorderSize = 0;
            this.pbRecentInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pbRecentInfo.Image = global::Tether.Properties.Resources.FileInfo24;
            this.pbRecentInfo.Location = new System.Drawing.Point(468, 6);
            this.pbRecentInfo.Name = "pbRecentInfo";
            this.pbRecentInfo.Size = new System.Drawing.Size(30, 26);
            this.pbRecentInfo.TabIndex = 32;
            this.pbRecentInfo.UseVisualStyleBackColor = true;
            // 
            // pbRecentUpload
            // 
            this.pbRecentUpload.FlatAppearance.BorderSize = 0;
            this.pbRecentUpload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pbRecentUpload.Image = global::Tether.Properties.Resources.UploadFile24;
            this.pbRecentUpload.Location = new System.Drawing.Point(372, 6);
            this.pbRecentUpload.Name = "pbRecentUpload";
            this.pbRecentUpload.Size = new System.Drawing.Size(30, 26);
            this.pbRecentUpload.TabIndex = 22;
            this.pbRecentUpload.UseVisualStyleBackColor = true;
            // 
            // cboRecentUsers
            // 
            this.cboRecentUsers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRecentUsers.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRecentUsers.FormattingEnabled = true;
            this.cboRecentUsers.Items.AddRange(new object[] {
            "All Users"});
            this.cboRecentUsers.Location = new System.Drawing.Point(209, 9);
            this.cboRecentUsers.Name = "cboRecentUsers";
            this.cboRecentUsers.Size = new System.Drawing.Size(99, 21);
            this.cboRecentUsers.TabIndex = 21;
            this.cboRecentUsers.SelectedIndexChanged += new System.EventHandler(this.cboRecentUsers_SelectedIndexChanged);
            // 
            // labelFor
            // 
            this.labelFor.AutoSize = true;
            this.labelFor.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFor.Location = new System.Drawing.Point(182, 12);
            this.labelFor.Name = "labelFor";
            this.labelFor.Size = new System.Drawing.Size(21, 13);
            this.labelFor.TabIndex = 20;
            this.labelFor.Text = "for";
            // 
            // lvRecentFiles
            // 
            this.lvRecentFiles.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvRecentFiles.FullRowSelect = true;
            this.lvRecentFiles.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvRecentFiles.HideSelection = false;
            this.lvRecentFiles.Location = new System.Drawing.Point(4, 34);
            this.lvRecentFiles.Name = "lvRecentFiles";
            this.lvRecentFiles.Size = new System.Drawing.Size(560, 416);
            this.lvRecentFiles.TabIndex = 19;
            this.lvRecentFiles.UseCompatibleStateImageBehavior = false;
            this.lvRecentFiles.View = System.Windows.Forms.View.Details;
            // 
            // cboRecentView
            // 
            this.cboRecentView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRecentView.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRecentView.FormattingEnabled = true;
            this.cboRecentView.Items.AddRange(new object[] {
            "Both",
            "Uploads",
            "Downloads"});
            this.cboRecentView.Location = new System.Drawing.Point(77, 9);
            this.cboRecentView.Name = "cboRecentView";
            this.cboRecentView.Size = new System.Drawing.Size(99, 21);
            this.cboRecentView.TabIndex = 18;
            this.cboRecentView.SelectedIndexChanged += new System.EventHandler(this.cboRecentView_SelectedIndexChanged);
            // 
            // labelView
            // 
            this.labelView.AutoSize = true;
            this.labelView.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelView.Location = new System.Drawing.Point(42, 12);
            this.labelView.Name = "labelView";
            this.labelView.Size = new System.Drawing.Size(29, 13);
            this.labelView.TabIndex = 17;
            this.labelView.Text = "View";
            // 
            // pbRecentDownload
            // 
            this.pbRecentDownload.Image = global::Tether.Properties.Resources.DownloadFile24;
            this.pbRecentDownload.Location = new System.Drawing.Point(404, 6);
            this.pbRecentDownload.Name = "pbRecentDownload";
            this.pbRecentDownload.Size = new System.Drawing.Size(30, 26);
            this.pbRecentDownload.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbRecentDownload.TabIndex = 15;
            this.pbRecentDownload.TabStop = false;
            this.toolTipMain.SetToolTip(this.pbRecentDownload, "Download file(s) from the server");
            this.pbRecentDownload.Click += new System.EventHandler(this.pbRecentDownload_Click);
            // 
            // pbRecentPreview
            // 
            this.pbRecentPreview.Image = global::Tether.Properties.Resources.Preview24;
            this.pbRecentPreview.Location = new System.Drawing.Point(436, 6);
            this.pbRecentPreview.Name = "pbRecentPreview";
            this.pbRecentPreview.Size = new System.Drawing.Size(30, 26);
            this.pbRecentPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbRecentPreview.TabIndex = 14;
            this.pbRecentPreview.TabStop = false;
            this.toolTipMain.SetToolTip(this.pbRecentPreview, "Preview current file");
            this.pbRecentPreview.Click += new System.EventHandler(this.pbRecentPreview_Click);
            // 
            // pbRecentDelete
            // 
            this.pbRecentDelete.Image = global::Tether.Properties.Resources.Delete24;
            this.pbRecentDelete.Location = new System.Drawing.Point(532, 6);
            this.pbRecentDelete.Name = "pbRecentDelete";
            this.pbRecentDelete.Size = new System.Drawing.Size(30, 26);
            this.pbRecentDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbRecentDelete.TabIndex = 11;
            this.pbRecentDelete.TabStop = false;
            this.toolTipMain.SetToolTip(this.pbRecentDelete, "Delete currently selected file(s) on the server");
            this.pbRecentDelete.Click += new System.EventHandler(this.pbRecentDelete_Click);
            // 
            // pbReloadRecent
            // 
            this.pbReloadRecent.Image = global::Tether.Properties.Resources.Refresh24;
            this.pbReloadRecent.Location = new System.Drawing.Point(5, 6);
            this.pbReloadRecent.Name = "pbReloadRecent";
            this.pbReloadRecent.Size = new System.Drawing.Size(30, 26);
            this.pbReloadRecent.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbReloadRecent.TabIndex = 10;
            this.pbReloadRecent.TabStop = false;
            this.toolTipMain.SetToolTip(this.pbReloadRecent, "Refresh current server directory view");
            this.pbReloadRecent.Click += new System.EventHandler(this.pbReloadRecent_Click);
            // 
            // tabDropship
            // 
            this.tabDropship.Controls.Add(this.buttonNewFolderDS);
            this.tabDropship.Controls.Add(this.lvDropship);
            this.tabDropship.Controls.Add(this.pbDownloadDropship);
            this.tabDropship.Controls.Add(this.pbPreviewDropship);
            this.tabDropship.Controls.Add(this.pbFileInfoDropship);
            this.tabDropship.Controls.Add(this.pbUploadDropship);
            this.tabDropship.Controls.Add(this.pbDeleteDropship);
            this.tabDropship.Controls.Add(this.pbReloadDropShip);
            this.tabDropship.Location = new System.Drawing.Point(4, 5);
            this.tabDropship.Name = "tabDropship";
            this.tabDropship.Size = new System.Drawing.Size(574, 454);
            this.tabDropship.TabIndex = 2;
            this.tabDropship.UseVisualStyleBackColor = true;
            // 
            // buttonNewFolderDS
            // 
            this.buttonNewFolderDS.Enabled = false;
            this.buttonNewFolderDS.FlatAppearance.BorderSize = 0;
            this.buttonNewFolderDS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNewFolderDS.Image = global::Tether.Properties.Resources.NewFolder24;
            this.buttonNewFolderDS.Location = new System.Drawing.Point(500, 6);
            this.buttonNewFolderDS.Name = "buttonNewFolderDS";
            this.buttonNewFolderDS.Size = new System.Drawing.Size(30, 26);
            this.buttonNewFolderDS.TabIndex = 30;
            this.buttonNewFolderDS.UseVisualStyleBackColor = true;
            // 
            // lvDropship
            // 
            this.lvDropship.AllowDrop = true;
            this.lvDropship.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvDropship.FullRowSelect = true;
            this.lvDropship.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvDropship.HideSelection = false;
            this.lvDropship.Location = new System.Drawing.Point(5, 33);
            this.lvDropship.Name = "lvDropship";
            this.lvDropship.Size = new System.Drawing.Size(560, 416);
            this.lvDropship.TabIndex = 29;
            this.lvDropship.UseCompatibleStateImageBehavior = false;
            this.lvDropship.View = System.Windows.Forms.View.Details;
            this.lvDropship.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.lvDropList_ItemDrag);
            this.lvDropship.SelectedIndexChanged += new System.EventHandler(this.lvDropship_SelectedIndexChanged);
            this.lvDropship.DragDrop += new System.Windows.Forms.DragEventHandler(this.lvDropList_DragDrop);
            this.lvDropship.DragEnter += new System.Windows.Forms.DragEventHandler(this.lvDropList_DragEnter);
            this.lvDropship.DragLeave += new System.EventHandler(this.lvDropList_DragLeave);
            this.lvDropship.DoubleClick += new System.EventHandler(this.lvDropship_DoubleClick);
            // 
            // pbDownloadDropship
            // 
            this.pbDownloadDropship.Image = global::Tether.Properties.Resources.DownloadFile24;
            this.pbDownloadDropship.Location = new System.Drawing.Point(404, 6);
            this.pbDownloadDropship.Name = "pbDownloadDropship";
            this.pbDownloadDropship.Size = new System.Drawing.Size(30, 26);
            this.pbDownloadDropship.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbDownloadDropship.TabIndex = 28;
            this.pbDownloadDropship.TabStop = false;
            this.toolTipMain.SetToolTip(this.pbDownloadDropship, "Download file(s) from the server");
            this.pbDownloadDropship.Click += new System.EventHandler(this.pbDownloadDropship_Click);
            // 
            // pbPreviewDropship
            // 
            this.pbPreviewDropship.Image = global::Tether.Properties.Resources.Preview24;
            this.pbPreviewDropship.Location = new System.Drawing.Point(436, 6);
            this.pbPreviewDropship.Name = "pbPreviewDropship";
            this.pbPreviewDropship.Size = new System.Drawing.Size(30, 26);
            this.pbPreviewDropship.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbPreviewDropship.TabIndex = 27;
            this.pbPreviewDropship.TabStop = false;
            this.toolTipMain.SetToolTip(this.pbPreviewDropship, "Preview current file");
            this.pbPreviewDropship.Click += new System.EventHandler(this.pbPreviewDropship_Click);
            // 
            // pbFileInfoDropship
            // 
            this.pbFileInfoDropship.Image = global::Tether.Properties.Resources.FileInfo24;
            this.pbFileInfoDropship.Location = new System.Drawing.Point(468, 6);
            this.pbFileInfoDropship.Name = "pbFileInfoDropship";
            this.pbFileInfoDropship.Size = new System.Drawing.Size(30, 26);
            this.pbFileInfoDropship.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbFileInfoDropship.TabIndex = 26;
            this.pbFileInfoDropship.TabStop = false;
            this.toolTipMain.SetToolTip(this.pbFileInfoDropship, "Get file information");
            this.pbFileInfoDropship.Click += new System.EventHandler(this.pbFileInfoDropship_Click);
            // 
            // pbUploadDropship
            // 
            this.pbUploadDropship.Image = global::Tether.Properties.Resources.UploadFile24;
            this.pbUploadDropship.Location = new System.Drawing.Point(372, 6);
            this.pbUploadDropship.Name = "pbUploadDropship";
            this.pbUploadDropship.Size = new System.Drawing.Size(30, 26);
            this.pbUploadDropship.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbUploadDropship.TabIndex = 25;
            this.pbUploadDropship.TabStop = false;
            this.toolTipMain.SetToolTip(this.pbUploadDropship, "Drop ship a file");
            this.pbUploadDropship.Click += new System.EventHandler(this.pbUploadDropship_Click);
            // 
            // pbDeleteDropship
            // 
            this.pbDeleteDropship.Image = global::Tether.Properties.Resources.Delete24;
            this.pbDeleteDropship.Location = new System.Drawing.Point(532, 6);
            this.pbDeleteDropship.Name = "pbDeleteDropship";
            this.pbDeleteDropship.Size = new System.Drawing.Size(30, 26);
            this.pbDeleteDropship.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbDeleteDropship.TabIndex = 24;
            this.pbDeleteDropship.TabStop = false;
            this.toolTipMain.SetToolTip(this.pbDeleteDropship, "Delete currently selected file(s) on the server");
            this.pbDeleteDropship.Click += new System.EventHandler(this.pbDeleteDropship_Click);
            // 
            // pbReloadDropShip
            // 
            this.pbReloadDropShip.Image = global::Tether.Properties.Resources.Refresh24;
            this.pbReloadDropShip.Location = new System.Drawing.Point(5, 6);
            this.pbReloadDropShip.Name = "pbReloadDropShip";
            this.pbReloadDropShip.Size = new System.Drawing.Size(30, 26);
            this.pbReloadDropShip.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbReloadDropShip.TabIndex = 23;
            this.pbReloadDropShip.TabStop = false;
            this.toolTipMain.SetToolTip(this.pbReloadDropShip, "Refresh current server directory view");
            this.pbReloadDropShip.Click += new System.EventHandler(this.pbReloadDropShip_Click);
            // 
            // labelLocalWorkFolder
            // 
            this.labelLocalWorkFolder.AutoSize = true;
            this.labelLocalWorkFolder.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLocalWorkFolder.Location = new System.Drawing.Point(55, 476);
            this.labelLocalWorkFolder.Name = "labelLocalWorkFolder";
            this.labelLocalWorkFolder.Size = new System.Drawing.Size(96, 13);
            this.labelLocalWorkFolder.TabIndex = 4;
            this.labelLocalWorkFolder.Text = "Local Work Folder:";
            // 
            // pbFolderList
            // 
            this.pbFolderList.Image = global::Tether.Properties.Resources.Folder40;
            this.pbFolderList.Location = new System.Drawing.Point(3, 4);
            this.pbFolderList.Name = "pbFolderList";
            this.pbFolderList.Size = new System.Drawing.Size(40, 40);
            this.pbFolderList.TabIndex = 0;
            this.pbFolderList.TabStop = false;
            this.pbFolderList.Click += new System.EventHandler(this.pbFolderList_Click);
            // 
            // pbRecent
            // 
            this.pbRecent.BackColor = System.Drawing.Color.White;
            this.pbRecent.Image = global::Tether.Properties.Resources.Recent40;
            this.pbRecent.Location = new System.Drawing.Point(3, 45);
            this.pbRecent.Name = "pbRecent";
            this.pbRecent.Size = new System.Drawing.Size(40, 40);
            this.pbRecent.TabIndex = 1;
            this.pbRecent.TabStop = false;
            this.pbRecent.Click += new System.EventHandler(this.pbRecent_Click);
            // 
            // pbDropShip
            // 
            this.pbDropShip.BackColor = System.Drawing.Color.White;
            this.pbDropShip.Image = global::Tether.Properties.Resources.DropShip40;
            this.pbDropShip.Location = new System.Drawing.Point(3, 87);
            this.pbDropShip.Name = "pbDropShip";
            this.pbDropShip.Size = new System.Drawing.Size(40, 40);
            this.pbDropShip.TabIndex = 2;
            this.pbDropShip.TabStop = false;
            this.pbDropShip.Click += new System.EventHandler(this.pbDropShip_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "FileIcon_new.gif");
            this.imageList1.Images.SetKeyName(1, "FolderIcon_new.gif");
            // 
            // pbPrefs
            // 
            this.pbPrefs.Image = global::Tether.Properties.Resources.Gear24;
            this.pbPrefs.Location = new System.Drawing.Point(592, 470);
            this.pbPrefs.Name = "pbPrefs";
            this.pbPrefs.Size = new System.Drawing.Size(24, 24);
            this.pbPrefs.TabIndex = 7;
            this.pbPrefs.TabStop = false;
            this.toolTipMain.SetToolTip(this.pbPrefs, "Set application preferences");
            this.pbPrefs.Click += new System.EventHandler(this.pbPrefs_Click);
            // 
            // pbOpenWorkFolder
            // 
            this.pbOpenWorkFolder.Image = global::Tether.Properties.Resources.ViewFolder24;
            this.pbOpenWorkFolder.Location = new System.Drawing.Point(12, 439);
            this.pbOpenWorkFolder.Name = "pbOpenWorkFolder";
            this.pbOpenWorkFolder.Size = new System.Drawing.Size(30, 26);
            this.pbOpenWorkFolder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbOpenWorkFolder.TabIndex = 6;
            this.pbOpenWorkFolder.TabStop = false;
            this.toolTipMain.SetToolTip(this.pbOpenWorkFolder, "Open Local Work Folder");
            this.pbOpenWorkFolder.Click += new System.EventHandler(this.pbOpenWorkFolder_Click);
            // 
            // pbSelectWorkFolder
            // 
            this.pbSelectWorkFolder.Image = global::Tether.Properties.Resources.FileCabinet24;
            this.pbSelectWorkFolder.Location = new System.Drawing.Point(12, 465);
            this.pbSelectWorkFolder.Name = "pbSelectWorkFolder";
            this.pbSelectWorkFolder.Size = new System.Drawing.Size(30, 26);
            this.pbSelectWorkFolder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbSelectWorkFolder.TabIndex = 5;
            this.pbSelectWorkFolder.TabStop = false;
            this.toolTipMain.SetToolTip(this.pbSelectWorkFolder, "Select New Local Work Folder");
            this.pbSelectWorkFolder.Click += new System.EventHandler(this.pbSelectWorkFolder_Click);
            // 
            // pbSettings
            // 
            this.pbSettings.Image = global::Tether.Properties.Resources.Password24;
            this.pbSettings.Location = new System.Drawing.Point(560, 471);
            this.pbSettings.Name = "pbSettings";
            this.pbSettings.Size = new System.Drawing.Size(24, 24);
            this.pbSettings.TabIndex = 8;
            this.pbSettings.TabStop = false;
            this.toolTipMain.SetToolTip(this.pbSettings, "Set application preferences");
            this.pbSettings.Click += new System.EventHandler(this.pbSettings_Click);
            // 
            // imageList2
            // 
            this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList2.ImageSize = new System.Drawing.Size(16, 20);
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 503);
            this.Controls.Add(this.pbSettings);
            this.Controls.Add(this.pbPrefs);
            this.Controls.Add(this.pbOpenWorkFolder);
            this.Controls.Add(this.pbSelectWorkFolder);
            this.Controls.Add(this.labelLocalWorkFolder);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.pbDropShip);
            this.Controls.Add(this.pbRecent);
            this.Controls.Add(this.pbFolderList);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(650, 542);
            this.MinimumSize = new System.Drawing.Size(650, 542);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rumpus Tether";
            this.Deactivate += new System.EventHandler(this.frmMain_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.tabControlMain.ResumeLayout(false);
            this.tabFolders.ResumeLayout(false);
            this.tabFolders.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUploadFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDownloadFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreviewFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAddFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbReload)).EndInit();
            this.tabRecent.ResumeLayout(false);
            this.tabRecent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRecentDownload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRecentPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRecentDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbReloadRecent)).EndInit();
            this.tabDropship.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbDownloadDropship)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreviewDropship)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFileInfoDropship)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUploadDropship)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteDropship)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbReloadDropShip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFolderList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRecent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDropShip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrefs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpenWorkFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectWorkFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSettings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.PictureBox pbFolderList;
        private System.Windows.Forms.PictureBox pbRecent;
        private System.Windows.Forms.PictureBox pbDropShip;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabFolders;
        private System.Windows.Forms.TabPage tabRecent;
        private System.Windows.Forms.TabPage tabDropship;
        private System.Windows.Forms.Label labelLocalWorkFolder;
        private System.Windows.Forms.ListView lvDirList;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.PictureBox pbReload;
        private System.Windows.Forms.PictureBox pbUploadFile;
        private System.Windows.Forms.PictureBox pbDownloadFile;
        private System.Windows.Forms.PictureBox pbPreviewFile;
        private System.Windows.Forms.PictureBox pbAddFolder;
        private System.Windows.Forms.PictureBox pbDeleteFile;
        private System.Windows.Forms.ToolTip toolTipMain;
        private System.Windows.Forms.PictureBox pbSelectWorkFolder;
        private System.Windows.Forms.PictureBox pbOpenWorkFolder;
        private System.Windows.Forms.ComboBox cboRemoteFolderList;
        private System.Windows.Forms.Label labelRemoteFolder;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ComboBox cboRecentUsers;
        private System.Windows.Forms.Label labelFor;
        private System.Windows.Forms.ListView lvRecentFiles;
        private System.Windows.Forms.ComboBox cboRecentView;
        private System.Windows.Forms.Label labelView;
        private System.Windows.Forms.PictureBox pbRecentDownload;
        private System.Windows.Forms.PictureBox pbRecentPreview;
        private System.Windows.Forms.PictureBox pbRecentDelete;
        private System.Windows.Forms.PictureBox pbReloadRecent;
        private System.Windows.Forms.Button pbRecentUpload;
        private System.Windows.Forms.Button buttonNewFolderDS;
        private System.Windows.Forms.ListView lvDropship;
        private System.Windows.Forms.PictureBox pbDownloadDropship;
        private System.Windows.Forms.PictureBox pbPreviewDropship;
        private System.Windows.Forms.PictureBox pbFileInfoDropship;
        private System.Windows.Forms.PictureBox pbUploadDropship;
        private System.Windows.Forms.PictureBox pbDeleteDropship;
        private System.Windows.Forms.PictureBox pbReloadDropShip;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.PictureBox pbPrefs;
        private System.Windows.Forms.Button pbFileInfo;
        private System.Windows.Forms.Button pbRecentInfo;
        private System.Windows.Forms.PictureBox pbSettings;
        private System.Windows.Forms.Button pbRecentNewFolder;
        



    }
}
