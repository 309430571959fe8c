/*
 * Each test starts with a new Env, which supplies the server's root folder, a local work folder,
 * an address and a client connection. The test prepares files directly on disk, drives the windows
 * by control name and then checks three things: the sequence of windows shown, the visible texts,
 * and what ended up on disk or in the saved settings. Properties.Settings.Default is static and
 * shared by every test in the process. The TestCaseOrderer attribute names a custom orderer type
 * that xUnit uses to decide the order in which the tests run.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tether.Tests
{
    /// <summary>One test a job of the program (J1 to J15), through its windows against the stand-in.</summary>
    [TestCaseOrderer("Tether.Tests.ByName", "Tether.Tests")]
    public partial class TetherTests
    {
        [Fact]
        public void J01_FirstRunSetup()
        {
            var env = new Env();
            var settings = Properties.Settings.Default;
            // With SettingsConfigured false and no address or account name, start-up is expected
            // to open frmTetherSetup before anything else, as the assertion on shown checks.
            settings.SettingsConfigured = false;
            settings.LocalServerAddress = settings.ExternalServerAddress = settings.RumpusUserAccountName = "";
            bool loginOpenAfterMain = true;
            var shown = Ui.Run(() =>
            {
                // Main is static and non-public, so it is called through reflection; passing null
                // as the argument array works only because Main takes no parameters.
                typeof(frmLogin).Assembly.GetType("Tether.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
                // This is read after Main returns, so false means the login window was already
                // closed by then: Main kept running until the delayed close below.
                loginOpenAfterMain = Application.OpenForms.OfType<frmLogin>().Any();
            },
                setup =>
                {
                    // The first save is pressed with every field empty and the second with only
                    // the address filled in. These should raise the missing-address box and then
                    // the missing-username box, and neither save may write the settings.
                    setup.Press("buttonSavePrefs");
                    setup.Find<TextBox>("textLocalAddress").Text = env.Address;
                    setup.Press("buttonSavePrefs");
                    Assert.False(settings.SettingsConfigured);
                    Assert.Equal("", settings.LocalServerAddress);
                    setup.Find<TextBox>("textRumpusAcctName").Text = "alice";
                    setup.Find<TextBox>("textRumpusPassword").Text = "secret1";
                    setup.Press("buttonSavePrefs");
                },
                Ui.Answer(DialogResult.OK),
                Ui.Answer(DialogResult.OK),
                // The login window is closed a while later: the program must still be running then.
                login => ThreadPool.QueueUserWorkItem(_ =>
                {
                    Thread.Sleep(500);
                    // This code runs on a thread-pool thread, so Close is marshalled to the form's
                    // thread with BeginInvoke. The exception is ignored because the form may
                    // already have been closed.
                    try { login.BeginInvoke((Action)login.Close); }
                    catch (Exception) { }
                }));
            // Only the part of each entry before the first '|' is compared, which is the type name
            // of the window; shown[1] and shown[2] are then searched for the message texts.
            Assert.Equal(new[] { "frmTetherSetup", "MessageBoxForm", "MessageBoxForm", "frmLogin" }, shown.Select(s => s.Split('|')[0]));
            Assert.Contains("Missing Rumpus Server Address", shown[1]);
            Assert.Contains("Missing Rumpus Server Username", shown[2]);
            Assert.False(loginOpenAfterMain);
            Assert.True(settings.SettingsConfigured);
            Assert.Equal(env.Address, settings.LocalServerAddress);
            Assert.Equal("alice", settings.RumpusUserAccountName);
            // The stored password must not contain the plain text, yet UnprotectPassword must give
            // "secret1" back.
            Assert.DoesNotContain("secret1", settings.RumpusUserAccountPassword);
            Assert.Equal("secret1", Program.UnprotectPassword(settings.RumpusUserAccountPassword));
        }

        [Fact]
        public void J02_LogIn()
        {
            var env = new Env();
            // Preset so the test can check that the login window shows the saved connection
            // choice.
            Properties.Settings.Default.ConnectToServer = "Remotely";
            int rows = -1;
            var shown = Ui.Run(() =>
            {
                var login = Ui.Open(new frmLogin());
                Assert.Equal("Remotely", login.Find<ComboBox>("cboServerConnect").Text);
                // Setup is opened and closed first. Then Connect is pressed with no password,
                // which should produce the "Please enter a password" box. Only the second Connect,
                // after the password is typed, should open frmMain.
                login.Press("buttonSetup");
                login.Press("buttonConnect");
                login.Find<TextBox>("textPassword").Text = "secret1";
                login.Press("buttonConnect");
            },
                setup => setup.Close(),
                Ui.Answer(DialogResult.OK),
                main =>
                {
                    rows = main.Find<ListView>("lvDirList").Items.Count;
                    main.Close();
                });
            Assert.Equal(new[] { "frmTetherSetup", "MessageBoxForm", "frmMain" }, shown.Select(s => s.Split('|')[0]));
            Assert.Contains("Please enter a password", shown[1]);
            // A new Env's root folder is empty, so the first listing has no rows.
            Assert.Equal(0, rows);
            Assert.DoesNotContain("secret1", Properties.Settings.Default.RumpusUserAccountPassword);
            Assert.Equal("secret1", Program.UnprotectPassword(Properties.Settings.Default.RumpusUserAccountPassword));
        }

        [Fact]
        public void J02_AutoLoginConnectsAtStart()
        {
            var env = new Env();
            Properties.Settings.Default.AutoLogin = true;
            // With AutoLogin set and a protected password saved, opening frmLogin should lead
            // straight to frmMain with no other window in between.
            Properties.Settings.Default.RumpusUserAccountPassword = Program.ProtectPassword("secret1");
            var shown = Ui.Run(() => Ui.Open(new frmLogin()), main => main.Close());
            Assert.Equal(new[] { "frmMain" }, shown.Select(s => s.Split('|')[0]));
        }
        [Fact]
        public void J03_BrowseFolders()
        {
            var env = new Env();
            Directory.CreateDirectory(Path.Combine(env.Root, "Projects", "Inner"));
            // "twelve bytes" is 12 ASCII characters, which is where the expected "12 bytes" in the
            // size column comes from.
            File.WriteAllText(Path.Combine(env.Root, "notes.txt"), "twelve bytes");
            Ui.Run(() =>
            {
                var main = Ui.OpenMain(env.Connect());
                var list = main.Find<ListView>("lvDirList");
                // The server sorts names ignoring case, so "notes.txt" comes before "Projects".
                // Image index 0 marks a file and 1 a folder, and a folder's size column shows
                // "--".
                Assert.Equal(new[] { "notes.txt", "Projects" }, list.Texts(1));
                Assert.Equal(new[] { 0, 1 }, list.Items.Cast<ListViewItem>().Select(i => i.ImageIndex));
                Assert.Equal(new[] { "12 bytes", "--" }, list.Texts(2));
                // The file was written just now, so its date column should be today's local short
                // date.
                Assert.Equal(DateTime.Now.ToShortDateString(), list.Items[0].SubItems[3].Text);

                // Double-clicking row 1, the folder, enters it, and the folder list then names
                // "Projects"; choosing entry 0 of that list returns to the root.
                main.Select("lvDirList", 1).Raise("OnDoubleClick");
                Assert.Equal(new[] { "Inner" }, list.Texts(1));
                var folders = main.Find<ComboBox>("cboRemoteFolderList");
                Assert.Equal("Projects", folders.Text);

                folders.SelectedIndex = 0;
                Assert.Equal(new[] { "notes.txt", "Projects" }, list.Texts(1));
                // Written behind the window's back, so the file can only appear after pbReload;
                // "added.txt" sorts first ignoring case.
                File.WriteAllText(Path.Combine(env.Root, "added.txt"), "");
                main.Press("pbReload");
                Assert.Equal(new[] { "added.txt", "notes.txt", "Projects" }, list.Texts(1));
            });
        }

        [Fact]
        public void J04_UploadIntoTheCurrentFolder()
        {
            var env = new Env();
            Directory.CreateDirectory(Path.Combine(env.Root, "inbox"));
            string[] names = null;
            var shown = Ui.Run(() =>
            {
                var main = Ui.OpenMain(env.Connect());
                // "inbox" is the only item, so row 0 is that folder; the files dropped afterwards
                // must land inside it.
                main.Select("lvDirList", 0).Raise("OnDoubleClick");
                main.Drop("lvDirList", env.LocalFile("a.txt", "alpha"), env.LocalFile("b.txt", "bravo"));
                names = main.Find<ListView>("lvDirList").Texts(1);
            });
            // Both dropped files share a single progress window.
            Assert.Equal("frmProgress", shown.Single().Split('|')[0]);
            Assert.Equal(new[] { "a.txt", "b.txt" }, names);
            Assert.Equal("bravo", File.ReadAllText(Path.Combine(env.Root, "inbox", "b.txt")));
        }

        [Fact]
        public void J05_DownloadIntoTheWorkFolder()
        {
            var env = new Env();
            File.WriteAllText(Path.Combine(env.Root, "one.txt"), "first");
            File.WriteAllText(Path.Combine(env.Root, "two.txt"), "second");
            var shown = Ui.Run(() =>
            {
                var main = Ui.OpenMain(env.Connect());
                // One file is downloaded with the button and the other by double-clicking its row,
                // and each download shows its own progress window.
                main.Select("lvDirList", 0);
                main.Press("pbDownloadFile");
                main.Select("lvDirList", 1).Raise("OnDoubleClick");
            });
            Assert.Equal(new[] { "frmProgress", "frmProgress" }, shown.Select(s => s.Split('|')[0]));
            Assert.Equal("first", File.ReadAllText(Path.Combine(env.Work, "one.txt")));
            Assert.Equal("second", File.ReadAllText(Path.Combine(env.Work, "two.txt")));
        }

        [Fact]
        public void J06_NewFolder()
        {
            var env = new Env();
            string[] names = null;
            Ui.Run(() =>
            {
                var main = Ui.OpenMain(env.Connect());
                main.Press("pbAddFolder");
                names = main.Find<ListView>("lvDirList").Texts(1);
            },
                dialog =>
                {
                    dialog.Find<TextBox>("textFolderName").Text = "Docs";
                    dialog.Press("buttonOK");
                });
            Assert.Equal(new[] { "Docs" }, names);
            Assert.True(Directory.Exists(Path.Combine(env.Root, "Docs")));
        }

        [Fact]
        public void J07_DeleteFromFoldersAndDropShips()
        {
            var env = new Env();
            File.WriteAllText(Path.Combine(env.Root, "keep.txt"), "");
            File.WriteAllText(Path.Combine(env.Root, "old.txt"), "");
            var client = env.Connect();
            string id = "";
            // The drop ship is created through the client before any window opens: 30 days, style
            // 0, no password. Its id comes back through the ref argument.
            client.RCLI_DropShipLocalFile(env.LocalFile("shipped.txt", "s"), ref id, 30, 0, "");
            string[] names = null;
            int dropShips = -1;
            var shown = Ui.Run(() =>
            {
                var main = Ui.OpenMain(client);
                // Ignoring case, "keep.txt" sorts before "old.txt", so row 1 is the file to
                // delete.
                main.Select("lvDirList", 1);
                main.Press("pbDeleteFile");
                names = main.Find<ListView>("lvDirList").Texts(1);
                main.Press("pbDropShip");
                main.Select("lvDropship", 0);
                main.Press("pbDeleteDropship");
                dropShips = main.Find<ListView>("lvDropship").Items.Count;
            }, Ui.Answer(DialogResult.Yes), Ui.Answer(DialogResult.Yes));
            Assert.Contains("Delete old.txt?", shown[0]);
            Assert.Contains("Delete shipped.txt?", shown[1]);
            Assert.Equal(new[] { "keep.txt" }, names);
            Assert.False(File.Exists(Path.Combine(env.Root, "old.txt")));
            Assert.Equal(0, dropShips);
            // Reloading from the server and finding DS_DB empty proves that the server deleted the
            // drop ship, not only the list row.
            client.RCLI_GetDropShipList(true);
            Assert.Empty(client.DS_DB);
        }

        [Fact]
        public void J08_PreviewTheFirstSelectedFile()
        {
            var env = new Env();
            // A real 8 by 8 PNG, so the preview window has an image it can decode.
            using (var picture = new System.Drawing.Bitmap(8, 8)) picture.Save(Path.Combine(env.Root, "a.png"), System.Drawing.Imaging.ImageFormat.Png);
            File.WriteAllText(Path.Combine(env.Root, "b.txt"), "text");
            string title = null;
            bool image = false;
            Ui.Run(() =>
            {
                var main = Ui.OpenMain(env.Connect());
                // Both rows are selected, but only the first, a.png, should be previewed, in the
                // picture box with the text box hidden.
                main.Select("lvDirList", 0, 1);
                main.Press("pbPreviewFile");
            },
                preview =>
                {
                    title = preview.Text;
                    image = preview.Find<PictureBox>("pictureBoxPreview").Image != null && !preview.Find<TextBox>("textPreview").Visible;
                    preview.Close();
                });
            Assert.Equal("Preview - a.png", title);
            Assert.True(image);
            // Previewing must not leave a copy in the work folder.
            Assert.False(File.Exists(Path.Combine(env.Work, "a.png")));
        }

        [Fact]
        public void J09_FileInfoIsNotYetSupported()
        {
            var env = new Env();
            var shown = Ui.Run(() => Ui.OpenMain(env.Connect()).Press("pbFileInfo"), Ui.Answer(DialogResult.OK));
            Assert.Contains("Viewing file information is not yet supported", shown.Single());
        }

        [Fact]
        public void J10_RecentTransfers()
        {
            var env = new Env();
            var alice = env.Connect();
            // alice uploads first and bob downloads the same file second, which makes two log
            // entries in that order.
            alice.RCLI_ClearUploadQueue();
            alice.RCLI_AddToUploadQueue(env.LocalFile("up.txt", "u"));
            alice.RCLI_UploadQueuedFiles();
            var bob = env.Connect("bob", "secret2");
            bob.RCLI_GetDirList();
            bob.RCLI_SelFiles_Clear();
            bob.RCLI_SelFiles_Add(0);
            bob.RCLI_SetLocalWorkFolder(env.Work);
            bob.RCLI_SelFiles_Download();
            ListView list = null;
            string[] all = null, users = null, uploads = null, bobs = null;
            Ui.Run(() =>
            {
                var main = Ui.OpenMain(alice);
                main.Press("pbRecent");
                list = main.Find<ListView>("lvRecentFiles");
                all = list.Items.Cast<ListViewItem>().Select(i => string.Join(",", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text))).ToArray();
                users = main.Find<ComboBox>("cboRecentUsers").Items.Cast<string>().ToArray();
                // Index 1 of the view list filters to uploads only, which leaves alice's row.
                main.Find<ComboBox>("cboRecentView").SelectedIndex = 1;
                uploads = list.Texts(1);
                main.Find<ComboBox>("cboRecentView").SelectedIndex = 0;
                // With the view back to both kinds, index 2 picks bob, because index 0 is "All
                // Users" and index 1 is alice.
                main.Find<ComboBox>("cboRecentUsers").SelectedIndex = 2;
                bobs = list.Texts(1);
            });
            string today = DateTime.Now.ToShortDateString();
            // The server lists transfers oldest first, so bob's later download at the top means
            // the pane shows the newest first.
            Assert.Equal(new[] { "up.txt,bob,Download," + today + ",/up.txt", "up.txt,alice,Upload," + today + ",/up.txt" }, all);
            // "All Users" comes first, then each account name from the server.
            Assert.Equal(new[] { "All Users", "alice", "bob" }, users);
            Assert.Equal(new[] { "alice" }, uploads);
            Assert.Equal(new[] { "bob" }, bobs);
        }
        [Fact]
        public void J11_DropShips()
        {
            var env = new Env();
            // The message template uses all four placeholders, so each substituted value can be
            // checked separately at the message assertion.
            Env.Prefs("<FILENAME> <FILESIZE> <URL> <EXP_NOTE>", "2");
            string package = null, message = null, url = null;
            string[] row = null;
            var shown = Ui.Run(() =>
            {
                var main = Ui.OpenMain(env.Connect());
                main.Press("pbDropShip");
                // Both dropped files become a single drop ship, a zip named after the package
                // ("Bundle.zip").
                main.Drop("lvDropship", env.LocalFile("a.txt", "alpha"), env.LocalFile("b.txt", "bravo"));
                Assert.True(main.Enabled);
                message = Clipboard.GetText();
                var list = main.Select("lvDropship", 0);
                row = list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text).ToArray();
                list.Raise("OnDoubleClick");
                url = Clipboard.GetText();
                main.Press("pbDownloadDropship");
            },
                dropship =>
                {
                    package = dropship.Find<TextBox>("textPackageName").Text;
                    dropship.Press("buttonOK");
                },
                Ui.Answer(DialogResult.OK),
                Ui.Answer(DialogResult.OK));
            Assert.Equal("Bundle", package);
            // The columns after the id are file name, expiry date 30 days ahead, and a download
            // count of "0".
            Assert.Equal(new[] { "Bundle.zip", DateTime.Now.AddDays(30).ToShortDateString(), "0" }, row.Skip(1));
            // The link is the server address followed by the six-digit id in row[0], which is the
            // server's pickup path.
            Assert.Equal("http://" + env.Address + "/" + row[0], url);
            // The server keeps each drop ship in ROOT.dropships/ID/filename, so the zip's real
            // size is read from there.
            long size = new FileInfo(Path.Combine(env.Root + ".dropships", row[0], "Bundle.zip")).Length;
            Assert.Equal("Bundle.zip " + size + " Bytes " + url + " This link expires on " + DateTime.UtcNow.AddDays(30).ToString("MMMM d, yyyy") + ".", message);
            Assert.Contains("drop ship message has been copied", shown[1]);
            Assert.Contains("drop ship URL has been copied", shown[2]);
            // pbDownloadDropship puts the owner's copy in the work folder, and both source files
            // must be entries in it.
            using (var zip = Ionic.Zip.ZipFile.Read(Path.Combine(env.Work, "Bundle.zip")))
                Assert.Equal(new[] { "a.txt", "b.txt" }, zip.Entries.Select(e => e.FileName).OrderBy(n => n));

            // A server started with drop ship turned off should leave the drop ship button
            // disabled.
            var off = new Env(dropShipEnabled: false);
            bool enabled = true;
            Ui.Run(() => enabled = Ui.OpenMain(off.Connect()).Find<PictureBox>("pbDropShip").Enabled);
            Assert.False(enabled);

            // A drop ship the server refuses shows its message and copies no link.
            var strict = new Env(passwordRequired: true);
            // Transfer style 1 with no password breaks the strict server's rule for non-zero
            // styles, so dsnew is refused.
            shown = Ui.Run(() =>
            {
                var main = Ui.OpenMain(strict.Connect());
                main.Press("pbDropShip");
                // A known clipboard value, so that "before" surviving proves no link was copied.
                Clipboard.SetText("before");
                main.Drop("lvDropship", strict.LocalFile("c.txt", "c"));
                message = Clipboard.GetText();
            },
                dropship =>
                {
                    dropship.Find<ComboBox>("cboTransferStyle").SelectedIndex = 1;
                    dropship.Press("buttonOK");
                },
                Ui.Answer(DialogResult.OK));
            // The entry holds the window type, title and text separated by '|'; shown[0] is the
            // drop ship window.
            Assert.Equal("MessageBoxForm|Server Error|This server requires a password for drop ships.", shown[1]);
            Assert.Equal("before", message);
        }

        [Fact]
        public void J12_LocalWorkFolder()
        {
            var env = new Env();
            string chosen = Directory.CreateDirectory(Path.Combine(env.Work, "chosen")).FullName, label = null;
            Ui.Run(() =>
            {
                var main = Ui.OpenMain(env.Connect());
                ((FolderBrowserDialog)main.Field("folderBrowserDialog1")).SelectedPath = chosen;
                // The dialog's SelectedPath is preset through its private field, so pressing the
                // button picks that folder.
                main.Press("pbSelectWorkFolder");
                label = main.Find<Label>("labelLocalWorkFolder").Text;
                main.Press("pbOpenWorkFolder");
            }, Ui.Answer(DialogResult.OK));
            Assert.Equal("Local Work Folder: " + chosen, label);
            // The chosen folder must be saved in the settings as well as shown in the label.
            Assert.Equal(chosen, Properties.Settings.Default.LocalWorkFolder);
        }

        [Fact]
        public void J13_Preferences()
        {
            var env = new Env();
            string package = null;
            Ui.Run(() =>
            {
                var main = Ui.OpenMain(env.Connect());
                main.Press("pbDropShip");
                main.Press("pbPrefs");
                // Preferences are saved before the drop, so the drop ship window should already
                // show the new package name "Parcel"; it is then cancelled.
                main.Drop("lvDropship", env.LocalFile("a.txt", "a"), env.LocalFile("b.txt", "b"));
            },
                prefs =>
                {
                    prefs.Find<TextBox>("textPackageName").Text = "Parcel";
                    prefs.Find<TextBox>("textPastedMessage").Text = "<URL> <EXP_NOTE>";
                    prefs.Find<CheckBox>("chkAutoOpenDownloadFiles").Checked = true;
                    prefs.Find<ComboBox>("cboSoundLevel").SelectedIndex = 2;
                    prefs.Find<ComboBox>("cboURLCopiedFeedback").SelectedIndex = 3;
                    prefs.Press("buttonOK");
                },
                dropship =>
                {
                    package = dropship.Find<TextBox>("textPackageName").Text;
                    dropship.Press("buttonCancel");
                });
            Assert.Equal("Parcel", package);
            TetherPrefs saved;
            using (var stream = File.OpenRead(Env.PrefsPath)) saved = (TetherPrefs)new System.Xml.Serialization.XmlSerializer(typeof(TetherPrefs)).Deserialize(stream);
            // Expiration has no control on the preferences window, so it keeps its default "30",
            // while the list indexes are saved as the strings "2" and "3".
            Assert.Equal(new object[] { "Parcel", "<URL> <EXP_NOTE>", true, "2", "3", "30" },
                new object[] { saved.PackageName, saved.PastedMessage, saved.AutoOpenDownloadFiles, saved.SoundLevel, saved.URLCopiedFeedback, saved.Expiration });
        }

        [Fact]
        public void J14_SettingsFromTheMainWindow()
        {
            var env = new Env();
            string address = null;
            var shown = Ui.Run(() => Ui.OpenMain(env.Connect()).Press("pbSettings"),
                setup =>
                {
                    // Modal must be True, meaning pbSettings opened setup as a dialog already
                    // filled with the current address.
                    address = setup.Modal + " " + setup.Find<TextBox>("textLocalAddress").Text;
                    setup.Close();
                });
            Assert.Equal("frmTetherSetup", shown.Single().Split('|')[0]);
            Assert.Equal("True " + env.Address, address);
        }

        [Fact]
        public void J15_PaneRemembered()
        {
            var env = new Env();
            string tab = null;
            Ui.Run(() =>
            {
                var main = Ui.OpenMain(env.Connect());
                main.Press("pbRecent");
                // Deactivation is raised before closing, and the pane file is then expected to
                // hold "1" for the Recent pane.
                main.Raise("OnDeactivate");
                main.Close();
                // A second main window should open on tabRecent, read back from that file.
                tab = Ui.OpenMain(env.Connect()).Find<TabControl>("tabControlMain").SelectedTab.Name;
            });
            Assert.Equal("1", File.ReadAllText(Env.PanePath));
            Assert.Equal("tabRecent", tab);
        }
    }
}
