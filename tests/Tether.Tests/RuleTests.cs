/*
 * These tests drive the program's forms against a fresh Env server, and each test builds its own
 * Env. The forms run on Ui.Run's thread, and each control is pressed or filled by its name. Each
 * window that opens is handed, in order, to the next answer delegate. Assertions check the windows
 * shown (as "type|title|message"), the files under the server root or work folder, and values read
 * back through RumpusClient. Env's constructor rewrites the static Properties.Settings.Default, so
 * a test changes a setting only after building its Env.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tether.Tests
{
    /// <summary>The rules and error paths that the jobs rest on.</summary>
    public partial class TetherTests
    {
        /// <summary>
        /// Each case expects one message box, answered OK: a wrong password against the live
        /// server, loopback port 1 where nothing listens, and an empty address.
        /// </summary>
        [Theory]
        [InlineData(null, "wrong", "Login Failed|Unable to login. Please check username or password.")]
        [InlineData("127.0.0.1:1", "secret1", "Connection Failed|Unable to connect to the server on the local network.")]
        [InlineData("", "secret1", "Bad Server Address|No server address is set up")]
        public void R_Login_ShowsTheMessageForEachRefusal(string localAddress, string password, string expected)
        {
            var env = new Env();
            // A null case means the Env's own server. This has to come after new Env(), which
            // overwrites LocalServerAddress.
            Properties.Settings.Default.LocalServerAddress = localAddress ?? env.Address;
            var shown = Ui.Run(() =>
            {
                var login = Ui.Open(new frmLogin());
                login.Find<TextBox>("textPassword").Text = password;
                login.Press("buttonConnect");
            }, Ui.Answer(DialogResult.OK));
            // StartsWith is used because the message box's text may run on past the expected
            // words.
            Assert.StartsWith("MessageBoxForm|" + expected, shown.Single());
        }

        [Fact]
        public void R_NewFolder_ANameTheServerRefusesShowsItsMessage()
        {
            var env = new Env();
            // The answers go in order: the folder dialog gets OK with its name left empty, then
            // the server's error box gets OK. So shown[1] is that error box.
            var shown = Ui.Run(() => Ui.OpenMain(env.Connect()).Press("pbAddFolder"), dialog => dialog.Press("buttonOK"), Ui.Answer(DialogResult.OK));
            Assert.Equal("MessageBoxForm|Server Error|\"\" is not a valid folder name.", shown[1]);
            Assert.Empty(Directory.GetDirectories(env.Root));
        }

        [Fact]
        public void R_Recent_RowsCountFromTheNewest()
        {
            // Uploaded oldest first, so row 0 of the recent list should be new.txt and row 1
            // old.txt.
            var env = new Env();
            var client = env.Connect();
            client.RCLI_ClearUploadQueue();
            client.RCLI_AddToUploadQueue(env.LocalFile("old.txt", "old content"));
            client.RCLI_AddToUploadQueue(env.LocalFile("new.txt", "new content"));
            client.RCLI_UploadQueuedFiles();
            string previewed = null;
            string[] left = null;
            var shown = Ui.Run(() =>
            {
                var main = Ui.OpenMain(client);
                main.Press("pbRecent");
                main.Find<ComboBox>("cboRecentView").SelectedIndex = 1;
                // Row 1 is old.txt, and downloading it writes the file into the work folder, as
                // checked below.
                main.Select("lvRecentFiles", 1);
                main.Press("pbRecentDownload");
                main.Select("lvRecentFiles", 0);
                // The preview window is the first one answered. The text is read there and the
                // window closed, so the later delete confirmation falls to the Yes answer.
                main.Press("pbRecentPreview");
                main.Press("pbRecentDelete");
                // Read after the delete, while still on the window thread, so it shows the list as
                // it is left.
                left = main.Find<ListView>("lvRecentFiles").Texts(0);
            },
                preview =>
                {
                    previewed = preview.Find<TextBox>("textPreview").Text;
                    preview.Close();
                },
                Ui.Answer(DialogResult.Yes));
            Assert.Equal("old content", File.ReadAllText(Path.Combine(env.Work, "old.txt")));
            Assert.Equal("new content", previewed);
            Assert.Contains("Delete new.txt?", shown.Last());
            Assert.Equal(new[] { "old.txt" }, left);
            Assert.Equal(new[] { "old.txt" }, Directory.GetFiles(env.Root).Select(Path.GetFileName));
        }

        /// <summary>
        /// The password box is always set to "pw", yet the first case expects an empty password to
        /// come back.
        /// </summary>
        [Theory]
        [InlineData(0, 0, "0", "0", "")]
        [InlineData(12, 2, "1000", "2", "pw")]
        public void R_DropShipDialog_SendsDaysStyleAndPassword(int expires, int style, string days, string transferStyle, string password)
        {
            var env = new Env();
            string[] result = null;
            Ui.Run(() =>
            {
                var dialog = new frmDropship();
                // The file list is set before the dialog is shown.
                dialog.setDraggedFiles(new List<string> { env.LocalFile("a.txt", "a") }, "Bundle");
                Ui.Open(dialog);
                dialog.Find<ComboBox>("cboExpires").SelectedIndex = expires;
                dialog.Find<ComboBox>("cboTransferStyle").SelectedIndex = style;
                dialog.Find<TextBox>("textPassword").Text = "pw";
                dialog.Press("buttonOK");
                // Read after OK on the same thread, before Ui.Run disposes the forms.
                result = new[] { dialog.expDays, dialog.transferStyle, dialog.password };
            });
            Assert.Equal(new[] { days, transferStyle, password }, result);
        }

        [Fact]
        public void R_AfterPickupDropShip_GoneAfterItsDownload()
        {
            var env = new Env();
            string url = null;
            int before = -1, after = -1;
            Ui.Run(() =>
            {
                var main = Ui.OpenMain(env.Connect());
                main.Press("pbDropShip");
                main.Drop("lvDropship", env.LocalFile("once.txt", "only once"));
                // Clipboard access needs an STA thread, which Ui.Run's thread is.
                url = Clipboard.GetText();
                before = main.Find<ListView>("lvDropship").Items.Count;
                // The first fetch must succeed. After the reload the list must be empty, and the
                // second fetch at the end must throw.
                Assert.Equal("only once", env.Fetch(url));
                main.Press("pbReloadDropShip");
                after = main.Find<ListView>("lvDropship").Items.Count;
            },
                dropship =>
                {
                    dropship.Find<ComboBox>("cboExpires").SelectedIndex = 0;
                    dropship.Press("buttonOK");
                });
            Assert.Equal(1, before);
            Assert.Equal(0, after);
            Assert.Throws<System.Net.WebException>(() => env.Fetch(url));
        }

        [Fact]
        public void R_DropShipInfo_SetsTheExpiryPickedAsUnixTime()
        {
            var env = new Env();
            var client = env.Connect();
            string id = "", shownId = null;
            // id is filled in by the call and later compared with the info window's ID label.
            client.RCLI_DropShipLocalFile(env.LocalFile("a.txt", "a"), ref id, 30, 0, "");
            client.RCLI_GetDropShipList(true);
            ulong expiration = client.DS_DB.Single().expiration;
            DateTime picked = default(DateTime);
            Ui.Run(() =>
            {
                var main = Ui.OpenMain(client);
                main.Press("pbDropShip");
                main.Select("lvDropship", 0);
                main.Press("pbFileInfoDropship");
            },
                info =>
                {
                    shownId = info.Find<Label>("labelActDSID").Text;
                    var date = info.Find<DateTimePicker>("dtpExpiration");
                    picked = date.Value;
                    date.Value = date.Value.AddDays(1);
                    info.Press("buttonOK");
                });
            Assert.Equal(id, shownId);
            // The stored expiry counts seconds from the Unix epoch in UTC. The picker shows it in
            // local time.
            Assert.Equal(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(expiration).ToLocalTime(), picked);
            client.RCLI_GetDropShipList(true);
            // Moving the picker on by one day should add 24 × 60 × 60 = 86400 seconds to the
            // stored expiry.
            Assert.Equal(expiration + 86400, client.DS_DB.Single().expiration);
        }
    }
}
