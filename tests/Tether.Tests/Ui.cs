using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tether.Tests
{
    /// <summary>
    /// A server stand-in of the test's own (free loopback port, temporary root, two accounts), the
    /// settings pointed at it, and a local work folder.
    /// </summary>
    public class Env
    {
        public static readonly string Data = Path.Combine(Path.GetTempPath(), "tether-tests-" + Guid.NewGuid().ToString("N"));
        public readonly string Root, Work, Address;

        static Env()
        {
            // Settings, tetherPrefs.xml and tetherPane.txt go to a folder of the run's own; sound to
            // ALSA's null device, since SoundPlayer under Mono spins when there is no sound card.
            Directory.CreateDirectory(Data);
            File.WriteAllText(Path.Combine(Data, "null-alsa.conf"), "pcm.!default { type null }\n");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Data);
            Environment.SetEnvironmentVariable("ALSA_CONFIG_PATH", Path.Combine(Data, "null-alsa.conf"));
        }

        public Env(bool dropShipEnabled = true, bool passwordRequired = false)
        {
            string dir = Path.Combine(Data, Guid.NewGuid().ToString("N"));
            Root = Path.Combine(dir, "root");
            Work = Directory.CreateDirectory(Path.Combine(dir, "work")).FullName;
            File.WriteAllText(Path.Combine(dir, "accounts.txt"), "alice secret1\nbob secret2\n");
            Address = "127.0.0.1:" + FreePort();
            var server = new FileServer.Program(int.Parse(Address.Split(':')[1]), Root, Path.Combine(dir, "accounts.txt"), dropShipEnabled, passwordRequired);
            Task.Factory.StartNew(server.Run, TaskCreationOptions.LongRunning);

            var s = Properties.Settings.Default;
            s.LocalServerAddress = s.ExternalServerAddress = Address;
            s.RumpusUserAccountName = "alice";
            s.RumpusUserAccountPassword = "";
            s.ConnectToServer = "Locally";
            s.AutoLogin = s.ConnectSecurely = false;
            s.SettingsConfigured = true;
            s.LocalWorkFolder = Work;
            Prefs();
            File.Delete(PanePath);
        }

        public static string PrefsPath => Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\tetherPrefs.xml";
        public static string PanePath => Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\tetherPane.txt";

        public static void Prefs(string pastedMessage = "<URL>", string copiedFeedback = "0")
        {
            var prefs = new TetherPrefs { Expiration = "30", PickupStyle = "1", MessageSent = "0", PackageName = "Bundle", PastedMessage = pastedMessage, AutoOpenDownloadFiles = false, SoundLevel = "0", URLCopiedFeedback = copiedFeedback };
            using (var stream = File.Create(PrefsPath)) new XmlSerializer(typeof(TetherPrefs)).Serialize(stream, prefs);
        }

        public RumpusClient Connect(string user = "alice", string password = "secret1")
        {
            var client = new RumpusClient();
            Assert.True(client.RCLI_Establish(Address, Address, true, false, user, password) > 0);
            return client;
        }

        /// <summary>A local file of the test's, with the given text.</summary>
        public string LocalFile(string name, string text)
        {
            string path = Path.Combine(Path.GetDirectoryName(Work), "local", name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        public string Fetch(string url)
        {
            using (var web = new WebClient()) return web.DownloadString(url);
        }

        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }

    /// <summary>
    /// Runs a test's windows on a thread of their own, raising events as the controls raise them,
    /// and answers the windows that open meanwhile so that no modal dialog hangs the run.
    /// </summary>
    public static class Ui
    {
        static readonly HashSet<Form> seen = new HashSet<Form>();

        /// <summary>
        /// Runs body on a thread of its own; each window that opens meanwhile goes, in order, to the
        /// next answer, run on the window's thread (past the last answer it is closed; a progress
        /// window is left to close itself). Returns what the windows showed: "type|title|message".
        /// </summary>
        public static List<string> Run(Action body, params Action<Form>[] answers)
        {
            var shown = new List<string>();
            Exception failure = null;
            int next = 0;
            var thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception ex) { failure = failure ?? ex; }
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            // Watched from this thread, since a message loop of the program's may be blocked in a
            // dialog, and Mono's timers do not run in Application.Run on a later thread.
            for (int wait = 0; !thread.Join(20); wait++)
            {
                Assert.True(wait < 3000, "the windows did not finish: " + string.Join(", ", shown));
                List<Form> opened;
                try { opened = Application.OpenForms.Cast<Form>().ToList(); }
                catch (InvalidOperationException) { continue; }
                foreach (Form f in opened.Where(f => f.Visible && Seen(f)))
                {
                    shown.Add(f.GetType().Name + "|" + f.Text + "|" + f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f));
                    if (f is frmProgress) continue;
                    Action<Form> answer = next < answers.Length ? answers[next++] : (Action<Form>)(w => w.Close());
                    f.BeginInvoke((Action)(() =>
                    {
                        try { answer(f); }
                        catch (Exception ex)
                        {
                            failure = failure ?? ex;
                            f.Close();
                        }
                    }));
                }
            }
            if (failure != null) throw new Exception("failed in the windows", failure);
            return shown;
        }

        static bool Seen(Form form)
        {
            lock (seen) return seen.Add(form);
        }

        /// <summary>Shows a window of the test's own, as frmLogin shows frmMain.</summary>
        public static T Open<T>(T form) where T : Form
        {
            Seen(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static frmMain OpenMain(RumpusClient client)
        {
            return Open(new frmMain { rcMain = client });
        }

        public static T Find<T>(this Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static object Field(this object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>Raises an event as the control does, through its On... method.</summary>
        public static void Raise(this Control control, string method, EventArgs e = null)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e == null ? typeof(EventArgs) : e.GetType() }, null)
                .Invoke(control, new object[] { e ?? EventArgs.Empty });
        }

        public static void Press(this Control form, string name)
        {
            form.Find<Control>(name).Raise("OnClick");
        }

        public static void Drop(this Control form, string name, params string[] files)
        {
            form.Find<Control>(name).Raise("OnDragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        /// <summary>Selects the rows of a list view.</summary>
        public static ListView Select(this Control form, string name, params int[] rows)
        {
            var list = form.Find<ListView>(name);
            foreach (ListViewItem item in list.Items) item.Selected = rows.Contains(item.Index);
            return list;
        }

        public static string[] Texts(this ListView list, int column)
        {
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray();
        }

        public static Action<Form> Answer(DialogResult result)
        {
            return f => f.DialogResult = result;
        }
    }

    /// <summary>
    /// Runs the tests in the order of their names: J01 (the only one through Application.Run) must
    /// come first, since under Mono, Application.Run on a thread after another thread has had
    /// windows neither runs its timers nor ends.
    /// </summary>
    public class ByName : ITestCaseOrderer
    {
        public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> testCases) where T : ITestCase
        {
            return testCases.OrderBy(t => t.TestMethod.Method.Name, StringComparer.Ordinal);
        }
    }
}
