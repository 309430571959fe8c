/*
 * Talks to a file server over HTTP, one verb per request: each call builds
 * serverUrl/tether/verb?s=session plus escaped arguments, and Request reads a status line and then
 * a payload. RCLI_Establish must run first, since it sets serverUrl and stores the session token
 * that later requests carry. Each list fetch replaces MF_DB, RA_DB or DS_DB and points lastList at
 * it, so selected row numbers are read against whichever list was fetched last. Transfers go
 * through Request and Copy, which update the public transfer fields that another window polls, and
 * a failed request stores its code and text for RCLI_ErrGet.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace Tether
{
    /// <summary>
    /// The client for the file server: one session over http (https when set up to connect
    /// securely), the lists the windows show, the rows selected in them, and the transfers.
    /// Calls that fail record the error for RCLI_ErrGet and return its code (frmLogin's RC_ codes).
    /// </summary>
    public class RumpusClient
    {
        /// <summary>
        /// One row of the recent answer, from tab-separated columns: time, user, a direction flag
        /// and the full server path. encodedFilename is the part of that path after its last slash.
        /// </summary>
        public class RA_Rec
        {
            public long time;
            public string encodedFilename;
            public string username;
            public int transferType;        // 0 upload, 1 download
            public string filePath;
        }

        /// <summary>
        /// One row of the dslist answer, with columns in the order identifier, filename,
        /// expiration, downloads.
        /// </summary>
        public class DS_Rec
        {
            public string identifier;
            public string filename;
            public ulong expiration;        // unix seconds, UTC
            public int downloads;
        }

        /// <summary>
        /// One entry of the current server folder; isDir is true only when the fourth column is
        /// exactly D.
        /// </summary>
        public class File_Data
        {
            public string name;
            public long size;
            public long lastMod;            // unix seconds
            public bool isDir;
        }

        /// <summary>
        /// These hold rows in the server's order. Index arguments from the windows refer to them,
        /// but RA_DB is read back to front.
        /// </summary>
        public List<RA_Rec> RA_DB = new List<RA_Rec>();
        public List<DS_Rec> DS_DB = new List<DS_Rec>();
        public List<File_Data> MF_DB = new List<File_Data>();
        public bool dropShipPasswordRequired;
        public bool dropShipEnabled;

        // What frmProgress shows of the transfer running on the worker thread. Clearing the upload
        // queue or the selection resets them, before the worker starts.
        public volatile bool transferEnded;
        public string transferFile = "";
        /// <summary>
        /// Both restart at 0 for each file, so progress covers only the current file.
        /// </summary>
        public long transferDone;
        public long transferSize;

        /// <summary>
        /// Holds the scheme plus the address, set by RCLI_Establish; every request URL starts with
        /// it.
        /// </summary>
        private string serverUrl = "";
        /// <summary>
        /// Holds the trimmed login answer, sent as the s parameter of every request; it is emptied
        /// by RCLI_EndSession.
        /// </summary>
        private string session = "";
        /// <summary>
        /// Holds the browsed server folder: empty for the root, otherwise /name segments with no
        /// trailing slash, such as /a/b.
        /// </summary>
        private string currentDir = "";
        private string localWorkFolder = "";
        /// <summary>
        /// Successful requests leave this untouched, so a code stays until another error replaces
        /// it or ResetTransfer clears it.
        /// </summary>
        private long lastErr = frmLogin.RC_NoErr;
        private string errTitle = "";
        private string errMessage = "";
        private List<string> uploadQueue = new List<string>();
        /// <summary>
        /// Holds rows as the window shows them. For RA_DB they become list indexes as Count - 1 -
        /// row when acted on.
        /// </summary>
        private List<long> selectedRows = new List<long>();
        /// <summary>
        /// Holds local paths saved by the last download, in selection order, leaving out folders
        /// and failed rows.
        /// </summary>
        private List<string> downloadedFiles = new List<string>();
        /// <summary>
        /// This is compared by reference, so fetching another list changes which list the selection
        /// and deletion act on.
        /// </summary>
        private object lastList;            // the list fetched last: MF_DB, RA_DB or DS_DB

        public long RCLI_Establish(string localAddress, string externalAddress, bool bLocal, bool bSecure, string user, string password)
        {
            string address = bLocal ? localAddress : externalAddress;
            if (string.IsNullOrEmpty(address))
            {
                // Nothing is sent when the chosen address is empty; the error is recorded and its
                // code returned.
                return SetErr(frmLogin.RC_BadServerNameOrAddress, "Bad Server Address", "No server address is set up for this connection.");
            }
            serverUrl = (bSecure ? "https://" : "http://") + address;
            // Credentials go as escaped query arguments, while s carries whatever token is stored,
            // empty on first login.
            string answer = Request("login", "&user=" + Uri.EscapeDataString(user) + "&pass=" + Uri.EscapeDataString(password));
            if (answer == null) return lastErr;
            // The whole trimmed answer becomes the token, and browsing restarts at the root.
            session = answer.Trim();
            currentDir = "";
            return 1;
        }

        /// <summary>
        /// This reports the last recorded failure, which can predate successful calls made since.
        /// </summary>
        public long RCLI_ErrGet(ref string title, ref string message)
        {
            title = errTitle;
            message = errMessage;
            return lastErr;
        }

        public void RCLI_EndSession()
        {
            // The answer is not checked, and the token is dropped either way.
            Request("logout", "");
            session = "";
        }

        public long RCLI_GetServerPrefs(ref bool passwordRequired, ref bool dropShipOn)
        {
            // Only the first line counts: column 0 is the drop ship switch and column 1 the
            // password switch, each on only when exactly 1. A failed request gives no lines,
            // FirstOrDefault gives null and ?. skips the split.
            string[] answer = Lines(Request("prefs", "")).FirstOrDefault()?.Split('\t');
            if (answer == null) return lastErr;
            dropShipOn = answer[0] == "1";
            passwordRequired = answer[1] == "1";
            return frmLogin.RC_NoErr;
        }

        // Folders

        public void RCLI_GetDirList()
        {
            // Columns are name, size, modification time and type. A failed request yields an empty
            // list rather than an error return. The path ends in a slash, so the root is asked for
            // as /.
            MF_DB = Lines(Request("list", "&path=" + Uri.EscapeDataString(currentDir + "/"))).Select(l => l.Split('\t')).Select(f =>
                new File_Data { name = f[0], size = long.Parse(f[1]), lastMod = long.Parse(f[2]), isDir = f[3] == "D" }).ToList();
            lastList = MF_DB;
        }

        public void RCLI_MoveIntoDir(string name)
        {
            // Only the local path changes until the next RCLI_GetDirList; for example, an empty
            // path plus Docs gives /Docs.
            currentDir += "/" + name;
        }

        public void RCLI_MoveUpOneDir()
        {
            // This cuts at the last slash: /a/b becomes /a and /a becomes empty. Empty stays empty
            // because LastIndexOf gives -1, which Math.Max lifts to 0.
            currentDir = currentDir.Substring(0, Math.Max(0, currentDir.LastIndexOf('/')));
        }

        public long RCLI_NewFolder(string name, string unused)
        {
            // The folder is made inside currentDir. MF_DB is not changed, so it shows only after a
            // refetch.
            return Request("mkdir", "&path=" + Uri.EscapeDataString(currentDir + "/") + "&name=" + Uri.EscapeDataString(name)) == null ? lastErr : frmLogin.RC_NoErr;
        }

        public void RCLI_MF_GetFileNameAtIndex(long index, ref string name)
        {
            name = MF_DB[(int)index].name;
        }

        public bool RCLI_GetFileIsDirAtIndex(long index)
        {
            return MF_DB[(int)index].isDir;
        }

        // Recent transfers: the server lists them oldest first, and frmMain puts each row on top,
        // so row 0 on screen is the last record.

        public void RCLI_GetRecentList(bool refresh, string kind, string user)
        {
            // kind is lower-cased before sending. A third column of U means an upload (0) and
            // anything else a download (1). For example, /in/a.txt gives encodedFilename a.txt.
            RA_DB = Lines(Request("recent", "&kind=" + Uri.EscapeDataString(kind.ToLowerInvariant()) + "&user=" + Uri.EscapeDataString(user))).Select(l => l.Split('\t')).Select(f =>
                new RA_Rec { time = long.Parse(f[0]), username = f[1], transferType = f[2] == "U" ? 0 : 1, filePath = f[3], encodedFilename = f[3].Substring(f[3].LastIndexOf('/') + 1) }).ToList();
            lastList = RA_DB;
        }

        public string RCLI_GetUserList()
        {
            // Non-empty answer lines are joined with tabs; a failed request gives an empty string.
            return string.Join("\t", Lines(Request("users", "")));
        }

        public void RCLI_RF_GetFileNameAtIndex(long row, ref string name)
        {
            // Screen row 0 is the last record: with 5 records, row 0 maps to index 4 and row 4 to
            // index 0.
            name = RA_DB[RA_DB.Count - 1 - (int)row].encodedFilename;
        }

        // Drop ships

        public void RCLI_GetDropShipList(bool refresh)
        {
            // A failed request leaves an empty list, with the error recorded.
            DS_DB = Lines(Request("dslist", "")).Select(l => l.Split('\t')).Select(f =>
                new DS_Rec { identifier = f[0], filename = f[1], expiration = ulong.Parse(f[2]), downloads = int.Parse(f[3]) }).ToList();
            lastList = DS_DB;
        }

        public void RCLI_DS_GetIdentifierAtIndex(long index, ref string identifier)
        {
            identifier = DS_DB[(int)index].identifier;
        }

        public void RCLI_DS_GetFilenameAtIndex(long index, ref string filename)
        {
            filename = DS_DB[(int)index].filename;
        }

        public ulong RCLI_GetDropShipExpirationAtIndex(long index, ref string message)
        {
            // message is left as the caller passed it.
            return DS_DB[(int)index].expiration;
        }

        public long RCLI_Get_DS_Set_Expiration(string identifier, ulong expiration)
        {
            // DS_DB keeps the old expiration until the list is fetched again.
            return Request("dsexpire", "&id=" + Uri.EscapeDataString(identifier) + "&exp=" + expiration) == null ? lastErr : frmLogin.RC_NoErr;
        }

        public long RCLI_Get_DS_Exp_Note(string identifier, ref string note)
        {
            string answer = Request("dsnote", "&id=" + Uri.EscapeDataString(identifier));
            if (answer == null) return lastErr;
            // note changes only on success.
            note = answer.Trim();
            return frmLogin.RC_NoErr;
        }

        /// <summary>
        /// expDays: 0 after pickup, 1000 never, else days. transferStyle: 0 simple download,
        /// 1 download page, 2 content wrapper; the password goes with 1 and 2.
        /// </summary>
        public long RCLI_DropShipLocalFile(string path, ref string identifier, int expDays, int transferStyle, string password)
        {
            // The local file is the POST body and its bare file name names the drop ship, so a
            // path ending in a.pdf sends name=a.pdf. With style 0 the password goes as an empty
            // value.
            string answer = Request("dsnew", "&name=" + Uri.EscapeDataString(Path.GetFileName(path)) + "&days=" + expDays + "&style=" + transferStyle +
                "&pass=" + Uri.EscapeDataString(transferStyle == 0 ? "" : password), path);
            if (answer == null) return lastErr;
            // The trimmed answer is the new drop ship's identifier.
            identifier = answer.Trim();
            return frmLogin.RC_NoErr;
        }

        // Selected rows of the list fetched last

        public void RCLI_SelFiles_Clear()
        {
            // This also forgets earlier downloads and resets the transfer fields and the recorded
            // error, so the next download and its progress start from zero.
            selectedRows.Clear();
            downloadedFiles.Clear();
            ResetTransfer();
        }

        public void RCLI_SelFiles_Add(long row)
        {
            // Rows are stored as given, duplicates included, and are read against lastList only
            // when acted on.
            selectedRows.Add(row);
        }

        public long RCLI_SelFiles_Delete()
        {
            // This keeps the code of the last failed delete while the remaining deletions still go
            // ahead.
            long result = frmLogin.RC_NoErr;
            // Delete from the highest index down so the indexes left stay valid.
            foreach (int index in selectedRows.Select(r => lastList == RA_DB ? RA_DB.Count - 1 - (int)r : (int)r).OrderByDescending(i => i).ToList())
            {
                string answer;
                // Drop ships are deleted by identifier, recent rows by their stored server path,
                // and folder rows by currentDir plus the name.
                if (lastList == DS_DB) answer = Request("dsdelete", "&id=" + Uri.EscapeDataString(DS_DB[index].identifier));
                else answer = Request("delete", "&path=" + Uri.EscapeDataString(lastList == RA_DB ? RA_DB[index].filePath : currentDir + "/" + MF_DB[index].name));
                if (answer == null)
                {
                    result = lastErr;
                    // A row whose delete failed stays in its list.
                    continue;
                }
                // Only confirmed deletions leave the local list. With rows 1 and 3 selected, 3
                // goes first, so removing it does not shift row 1.
                if (lastList == DS_DB) DS_DB.RemoveAt(index);
                else if (lastList == RA_DB) RA_DB.RemoveAt(index);
                else MF_DB.RemoveAt(index);
            }
            return result;
        }

        public void RCLI_SetLocalWorkFolder(string path)
        {
            // Downloads are saved here by file name; the folder is not created here.
            localWorkFolder = path;
        }

        /// <summary>
        /// Fetches the selected files (folder rows are passed over) into the local work folder.
        /// </summary>
        public long RCLI_SelFiles_Download()
        {
            try
            {
                foreach (int row in selectedRows)
                {
                    string verb = "download", args, name;
                    if (lastList == DS_DB)
                    {
                        verb = "dsget";
                        args = "&id=" + Uri.EscapeDataString(DS_DB[row].identifier);
                        name = DS_DB[row].filename;
                    }
                    else if (lastList == RA_DB)
                    {
                        // This uses the same back-to-front mapping as RCLI_RF_GetFileNameAtIndex.
                        RA_Rec rec = RA_DB[RA_DB.Count - 1 - row];
                        args = "&path=" + Uri.EscapeDataString(rec.filePath);
                        name = rec.encodedFilename;
                    }
                    else
                    {
                        // Folder rows add nothing to downloadedFiles.
                        if (MF_DB[row].isDir) continue;
                        args = "&path=" + Uri.EscapeDataString(currentDir + "/" + MF_DB[row].name);
                        name = MF_DB[row].name;
                    }
                    // File.Create overwrites a local file that already has this name.
                    string localPath = Path.Combine(localWorkFolder, name);
                    // Only successful saves are listed; a failure is recorded and the loop
                    // continues with the next row.
                    if (Request(verb, args, null, localPath) != null) downloadedFiles.Add(localPath);
                }
            }
            finally
            {
                // This is set in finally, so the progress window stops polling even when an
                // exception escapes the loop.
                transferEnded = true;
            }
            // The result is RC_NoErr only if nothing has failed since RCLI_SelFiles_Clear reset
            // the error.
            return lastErr;
        }

        public int RCLI_SelFiles_ListLen()
        {
            // A count of 0 means nothing was saved: nothing was selected, all rows were folders,
            // or every request failed.
            return downloadedFiles.Count;
        }

        public void RCLI_SelFiles_GetFilenameAtIndex(int index, ref string localPath)
        {
            localPath = downloadedFiles[index];
        }

        // Uploads into the current server folder

        public void RCLI_ClearUploadQueue()
        {
            uploadQueue.Clear();
            ResetTransfer();
        }

        public void RCLI_AddToUploadQueue(string path)
        {
            uploadQueue.Add(path);
        }

        public long RCLI_UploadQueuedFiles()
        {
            try
            {
                foreach (string path in uploadQueue)
                {
                    // Each file lands in currentDir under its own name. A failed upload is
                    // recorded and the remaining files still go.
                    Request("upload", "&path=" + Uri.EscapeDataString(currentDir + "/" + Path.GetFileName(path)), path);
                }
            }
            finally
            {
                // This is set in finally so the progress window stops even if an exception
                // escapes.
                transferEnded = true;
            }
            return lastErr;
        }

        private void ResetTransfer()
        {
            // Runs on the window thread before the worker starts. Clearing lastErr makes a later
            // RCLI_ErrGet report only this transfer's failure.
            transferEnded = false;
            transferFile = "";
            transferDone = 0;
            transferSize = 0;
            lastErr = frmLogin.RC_NoErr;
        }

        private long SetErr(long code, string title, string message)
        {
            // The code is returned so callers can return SetErr(...) directly.
            lastErr = code;
            errTitle = title;
            errMessage = message;
            return code;
        }

        private static IEnumerable<string> Lines(string answer)
        {
            // A null answer from a failed request counts as empty. Blank lines, including the one
            // after a trailing newline, are dropped.
            return (answer ?? "").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Sends one request: the file uploadFrom as its body, the answer's payload saved to
        /// downloadTo. Returns the payload ("" once saved), or null after recording the error.
        /// </summary>
        private string Request(string verb, string args, string uploadFrom = null, string downloadTo = null)
        {
            try
            {
                // The callers' args already begin with & and have their values escaped.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(serverUrl + "/tether/" + verb + "?s=" + session + args);
                if (uploadFrom != null)
                {
                    request.Method = "POST";
                    // The body streams from the file without buffering, which needs ContentLength
                    // set before GetRequestStream.
                    request.AllowWriteStreamBuffering = false;
                    using (FileStream file = File.OpenRead(uploadFrom))
                    {
                        transferFile = Path.GetFileName(uploadFrom);
                        transferDone = 0;
                        // transferSize is the file length, and Copy counts transferDone up to it.
                        transferSize = request.ContentLength = file.Length;
                        using (Stream body = request.GetRequestStream()) Copy(file, body);
                    }
                }
                using (WebResponse response = request.GetResponse())
                using (Stream answer = response.GetResponseStream())
                {
                    // The status line is consumed, leaving the stream at the start of the payload.
                    string status = ReadStatus(answer);
                    // Without downloadTo, the rest of the answer is returned as UTF-8 text.
                    if (status == "+OK" && downloadTo == null) return new StreamReader(answer, Encoding.UTF8).ReadToEnd();
                    if (status == "+OK")
                    {
                        transferFile = Path.GetFileName(downloadTo);
                        transferDone = 0;
                        // The payload size is the answer length minus the status line and its
                        // newline: 1,000,004 bytes with +OK leaves 1,000,000. Without a
                        // Content-Length, ContentLength is -1, the size goes negative and the
                        // progress bar stays still.
                        transferSize = response.ContentLength - status.Length - 1;
                        using (FileStream file = File.Create(downloadTo)) Copy(answer, file);
                        return "";
                    }
                    // Any other status is an error: -DENIED is a refused login, -ERR carries the
                    // server's text after its prefix, and anything else is an answer this client
                    // cannot read.
                    if (status == "-DENIED") SetErr(frmLogin.RC_LoginDenied, "Login Failed", "The server refused the account name or password.");
                    else if (status.StartsWith("-ERR ")) SetErr(frmLogin.RC_ServerSideError, "Server Error", status.Substring(5));
                    else SetErr(frmLogin.RC_FailedToReadResponseHeader, "Unexpected Response", "The server at " + serverUrl + " did not answer as a Tether server does.");
                }
            }
            catch (WebException e)
            {
                // HTTP error statuses arrive as ProtocolError and count as an unexpected answer;
                // other network failures count as connection failures.
                if (e.Status == WebExceptionStatus.NameResolutionFailure) SetErr(frmLogin.RC_BadServerNameOrAddress, "Bad Server Address", e.Message);
                else if (e.Status == WebExceptionStatus.ProtocolError) SetErr(frmLogin.RC_FailedToReadResponseHeader, "Unexpected Response", e.Message);
                else SetErr(frmLogin.RC_UnableToConnectToServer, "Connection Failed", e.Message);
            }
            catch (UriFormatException e)
            {
                SetErr(frmLogin.RC_BadServerNameOrAddress, "Bad Server Address", e.Message);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                // Catches local file errors during an upload or download; other exception types
                // reach the caller.
                SetErr(frmLogin.RC_TransferFailed, "Transfer Failed", e.Message);
            }
            // Every path that reaches here has called SetErr first, so null always means an error
            // was recorded.
            return null;
        }

        // The answer's first line, read a byte at a time so the payload stays in the stream.
        private static string ReadStatus(Stream answer)
        {
            List<byte> line = new List<byte>();
            int b;
            while ((b = answer.ReadByte()) != -1 && b != '\n' && line.Count < 1000) line.Add((byte)b);
            return Encoding.UTF8.GetString(line.ToArray());
        }

        private void Copy(Stream from, Stream to)
        {
            // Each read takes at most 65,536 bytes, added to transferDone as it is written. A
            // 150,000-byte file, for example, can come in reads of 65,536, 65,536 and 18,928.
            byte[] buffer = new byte[65536];
            int count;
            while ((count = from.Read(buffer, 0, buffer.Length)) > 0)
            {
                to.Write(buffer, 0, count);
                transferDone += count;
            }
        }
    }
}
