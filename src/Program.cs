using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Tether
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Until setup has been saved once, the setup window runs instead of the login window.
            if (Properties.Settings.Default.SettingsConfigured == false)
            {
                frmTetherSetup h = new frmTetherSetup();
                // Save opens the login window and closes setup, so the program runs on until the
                // login window ends it; closing setup without saving ends it here.
                h.FormClosed += (sender, e) => { if (!Properties.Settings.Default.SettingsConfigured) Application.Exit(); };
                h.Show();
                Application.Run();
                return;
            }
            else if (Properties.Settings.Default.AutoLogin == false)
            {
                // Start unminimized if AutoLogin is off
                Application.Run(new frmLogin());
                return;
            }
            else
            {
                Application.Run(new frmLogin());
            }
        }

        /// <summary>
        /// Opens a file or folder with its default program. Under Mono on Linux, Process.Start of
        /// a document finds xdg-open but never starts it, so there xdg-open is started by name.
        /// </summary>
        internal static void OpenWithDefaultProgram(string path)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                System.Diagnostics.Process.Start("xdg-open", "\"" + path + "\"");
            }
            else
            {
                System.Diagnostics.Process.Start(path);
            }
        }

        /// <summary>
        /// The account password as the settings file keeps it: encrypted for the current user
        /// (DPAPI), so the file alone does not give it away.
        /// </summary>
        internal static string ProtectPassword(string password)
        {
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser));
        }

        /// <summary>
        /// The password from its stored form; a value saved before it was encrypted is returned as
        /// it stands.
        /// </summary>
        internal static string UnprotectPassword(string stored)
        {
            try
            {
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(stored), null, DataProtectionScope.CurrentUser));
            }
            catch (Exception e) when (e is FormatException || e is CryptographicException)
            {
                return stored;
            }
        }
    }
}
