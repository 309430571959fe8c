namespace Tether
{
    /// <summary>
    /// The user's preferences, kept in tetherPrefs.xml (LocalApplicationData) with XmlSerializer.
    /// frmLogin and frmMain read it, frmTetherPrefs edits it.
    /// </summary>
    public class TetherPrefs
    {
        public string Expiration;
        public string PickupStyle;
        public string MessageSent;
        public string PackageName;
        public string PastedMessage;
        public bool AutoOpenDownloadFiles;
        public string SoundLevel;
        public string URLCopiedFeedback;
    }
}
