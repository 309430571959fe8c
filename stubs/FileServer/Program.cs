// STAND-IN: a small replacement for the file server that Tether's RumpusClient talks to, which
// can't be had on these machines. It does the real work on a folder of this machine.
//
// Start:  mono FileServer.exe PORT ROOT ACCOUNTS [--no-dropship] [--dropship-password]
//   PORT      listens on 127.0.0.1:PORT only, plain http
//   ROOT      the folder every account sees as its home ("/"); drop ships are kept in ROOT.dropships
//   ACCOUNTS  a text file, one "name password" a line
//   --no-dropship        the server has drop ship off
//   --dropship-password  drop ships must have a password
//
// Protocol: GET (POST with a body for uploads) http://HOST:PORT/tether/VERB?ARGS, the arguments
// URL-encoded, s=SESSION on every verb but login. Every answer is UTF-8 text: a status line, then
// the payload. "+OK" is success; "-DENIED" a refused login; "-ERR message" a refusal. List lines
// are tab-separated fields; times are unix seconds (UTC).
//   login?user=&pass=                 +OK SESSION
//   logout                            +OK
//   prefs                             +OK dropShipEnabled(0|1) TAB passwordRequired(0|1)
//   list?path=                        +OK lines: name size mtime D|F
//   mkdir?path=&name=  delete?path=   +OK
//   upload?path=   (body: the file)   +OK
//   download?path=                    +OK, then the file's bytes
//   recent?kind=both|uploads|downloads&user=NAME|*
//                                     +OK lines, oldest first: time user U|D path
//   users                             +OK lines: account names
//   dslist                            +OK lines: id filename expiration downloads
//   dsnew?name=&days=&style=&pass=   (body: the file; days 0 after pickup, 1000 never)  +OK ID
//   dsdelete?id=  dsexpire?id=&exp=   +OK
//   dsnote?id=                        +OK the note on when it expires
//   dsget?id=                         +OK, then the file's bytes (the owner's copy, not counted)
// A drop ship's own link, GET /ID[?pass=], sends the file to anyone and counts the download.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace FileServer
{
    public class Program
    {
        // A drop ship that never expires carries this date (3000-01-01 UTC).
        const long Never = 32503680000;

        class DropShip { public string Id, File; public long Expires; public bool AfterPickup; public int Style, Downloads; public string Password; }
        class Transfer { public long Time; public string User, Path; public bool Upload; }

        readonly string root, dsRoot;
        readonly Dictionary<string, string> accounts = new Dictionary<string, string>();
        readonly Dictionary<string, string> sessions = new Dictionary<string, string>();
        readonly List<Transfer> log = new List<Transfer>();
        readonly List<DropShip> dropShips = new List<DropShip>();
        readonly bool dropShipEnabled, passwordRequired;
        readonly HttpListener listener = new HttpListener();
        readonly Random random = new Random();

        public static void Main(string[] args)
        {
            new Program(int.Parse(args[0]), args[1], args[2], args.Contains("--no-dropship") == false, args.Contains("--dropship-password")).Run();
        }

        public Program(int port, string root, string accountsFile, bool dropShipEnabled, bool passwordRequired)
        {
            this.root = Path.GetFullPath(root).TrimEnd('/');
            dsRoot = this.root + ".dropships";
            Directory.CreateDirectory(this.root);
            Directory.CreateDirectory(dsRoot);
            foreach (string line in File.ReadAllLines(accountsFile))
            {
                string[] f = line.Trim().Split(new[] { ' ', '\t' }, 2, StringSplitOptions.RemoveEmptyEntries);
                if (f.Length == 2) accounts[f[0]] = f[1];
            }
            this.dropShipEnabled = dropShipEnabled;
            this.passwordRequired = passwordRequired;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
        }

        public void Run()
        {
            while (true)
            {
                HttpListenerContext c = listener.GetContext();
                System.Threading.ThreadPool.QueueUserWorkItem(_ => Handle(c));
            }
        }

        void Handle(HttpListenerContext c)
        {
            object answer;
            try
            {
                string path = c.Request.Url.AbsolutePath;
                if (!path.StartsWith("/tether/"))
                {
                    Pickup(c, Uri.UnescapeDataString(path.Trim('/')));
                    return;
                }
                answer = Verb(path.Substring(8), c.Request);
            }
            catch (Exception e)
            {
                answer = "-ERR " + e.Message;
            }
            try { Answer(c, answer); }
            catch (Exception) { }   // the client went away
        }

        static void Answer(HttpListenerContext c, object answer)
        {
            byte[] head = Encoding.UTF8.GetBytes(answer as string ?? "+OK\n");
            FileInfo file = answer as FileInfo;
            c.Response.ContentType = "text/plain; charset=utf-8";
            c.Response.ContentLength64 = head.Length + (file == null ? 0 : file.Length);
            c.Response.OutputStream.Write(head, 0, head.Length);
            if (file != null) using (FileStream fs = file.OpenRead()) fs.CopyTo(c.Response.OutputStream);
            c.Response.Close();
        }

        // Returns the answer's text, or a FileInfo whose bytes follow "+OK\n".
        object Verb(string verb, HttpListenerRequest r)
        {
            var q = r.QueryString;
            if (verb == "login")
            {
                string pass;
                if (q["user"] == null || !accounts.TryGetValue(q["user"], out pass) || pass != q["pass"]) return "-DENIED";
                string session = Guid.NewGuid().ToString("N");
                lock (sessions) sessions[session] = q["user"];
                return "+OK\n" + session;
            }
            string user;
            lock (sessions) if (q["s"] == null || !sessions.TryGetValue(q["s"], out user)) return "-ERR Your session has expired. Please log in again.";
            lock (dropShips) dropShips.RemoveAll(d => d.Expires < Now() && Remove(d));
            switch (verb)
            {
                case "logout":
                    lock (sessions) sessions.Remove(q["s"]);
                    return null;
                case "prefs":
                    return "+OK\n" + (dropShipEnabled ? 1 : 0) + "\t" + (passwordRequired ? 1 : 0);
                case "list":
                    var dir = new DirectoryInfo(Local(q["path"]));
                    if (!dir.Exists) return "-ERR No such folder: " + q["path"];
                    return "+OK\n" + string.Concat(dir.GetFileSystemInfos().OrderBy(i => i.Name, StringComparer.OrdinalIgnoreCase).Select(i =>
                        i.Name + "\t" + (i is FileInfo ? ((FileInfo)i).Length : 0) + "\t" + Unix(i.LastWriteTimeUtc) + "\t" + (i is FileInfo ? "F" : "D") + "\n"));
                case "mkdir":
                    string name = q["name"] ?? "";
                    if (name.Trim() == "" || name == "." || name == ".." || name.IndexOfAny(Path.GetInvalidFileNameChars().Concat(new[] { '\\' }).ToArray()) >= 0)
                        return "-ERR \"" + name + "\" is not a valid folder name.";
                    string folder = Local(q["path"] + "/" + name);
                    if (Directory.Exists(folder) || File.Exists(folder)) return "-ERR An item named \"" + name + "\" already exists.";
                    Directory.CreateDirectory(folder);
                    return null;
                case "delete":
                    string target = Local(q["path"]);
                    if (target == root) return "-ERR The home folder can't be deleted.";
                    if (Directory.Exists(target)) Directory.Delete(target, true);
                    else if (File.Exists(target)) File.Delete(target);
                    else return "-ERR No such item: " + q["path"];
                    return null;
                case "upload":
                    using (FileStream fs = File.Create(Local(q["path"]))) r.InputStream.CopyTo(fs);
                    Log(user, q["path"], true);
                    return null;
                case "download":
                    if (!File.Exists(Local(q["path"]))) return "-ERR No such file: " + q["path"];
                    Log(user, q["path"], false);
                    return new FileInfo(Local(q["path"]));
                case "recent":
                    string kind = (q["kind"] ?? "both").ToLowerInvariant();
                    lock (log) return "+OK\n" + string.Concat(log.Where(t => (kind == "both" || (kind == "uploads") == t.Upload) && (q["user"] == "*" || q["user"] == t.User))
                        .Select(t => t.Time + "\t" + t.User + "\t" + (t.Upload ? "U" : "D") + "\t" + t.Path + "\n"));
                case "users":
                    return "+OK\n" + string.Join("\n", accounts.Keys);
            }
            if (!dropShipEnabled) return "-ERR Drop ship is turned off on this server.";
            DropShip ds;
            lock (dropShips)
            {
                switch (verb)
                {
                    case "dslist":
                        return "+OK\n" + string.Concat(dropShips.Select(d => d.Id + "\t" + Path.GetFileName(d.File) + "\t" + d.Expires + "\t" + d.Downloads + "\n"));
                    case "dsnew":
                        int days = int.Parse(q["days"]);
                        ds = new DropShip { Style = int.Parse(q["style"]), Password = q["pass"] ?? "", AfterPickup = days == 0 };
                        if (passwordRequired && ds.Style != 0 && ds.Password == "") return "-ERR This server requires a password for drop ships.";
                        ds.Expires = days == 0 || days == 1000 ? Never : Now() + days * 86400L;
                        do ds.Id = random.Next(100000, 999999).ToString(); while (dropShips.Any(d => d.Id == ds.Id));
                        ds.File = Path.Combine(dsRoot, ds.Id, Path.GetFileName(q["name"]));
                        Directory.CreateDirectory(Path.GetDirectoryName(ds.File));
                        using (FileStream fs = File.Create(ds.File)) r.InputStream.CopyTo(fs);
                        dropShips.Add(ds);
                        return "+OK\n" + ds.Id;
                }
                ds = dropShips.FirstOrDefault(d => d.Id == q["id"]);
                if (ds == null) return "-ERR No such drop ship: " + q["id"];
                switch (verb)
                {
                    case "dsdelete":
                        dropShips.Remove(ds);
                        Remove(ds);
                        return null;
                    case "dsexpire":
                        ds.Expires = long.Parse(q["exp"]);
                        return null;
                    case "dsnote":
                        if (ds.AfterPickup) return "+OK\nThis file will be deleted after it is downloaded.";
                        if (ds.Expires >= Never) return "+OK\nThis link does not expire.";
                        return "+OK\nThis link expires on " + new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(ds.Expires).ToString("MMMM d, yyyy") + ".";
                    case "dsget":
                        return new FileInfo(ds.File);
                }
            }
            return "-ERR Unknown request: " + verb;
        }

        // A drop ship's link: the file itself, counted; an after-pickup drop ship goes with its first download.
        void Pickup(HttpListenerContext c, string id)
        {
            DropShip ds;
            lock (dropShips)
            {
                dropShips.RemoveAll(d => d.Expires < Now() && Remove(d));
                ds = dropShipEnabled ? dropShips.FirstOrDefault(d => d.Id == id) : null;
                if (ds != null && ds.Style != 0 && ds.Password != "" && c.Request.QueryString["pass"] != ds.Password)
                {
                    c.Response.StatusCode = 403;
                    c.Response.Close();
                    return;
                }
                if (ds != null) ds.Downloads++;
            }
            if (ds == null)
            {
                c.Response.StatusCode = 404;
                c.Response.Close();
                return;
            }
            c.Response.AddHeader("Content-Disposition", "attachment; filename=\"" + Path.GetFileName(ds.File) + "\"");
            byte[] data = File.ReadAllBytes(ds.File);
            c.Response.ContentLength64 = data.Length;
            c.Response.OutputStream.Write(data, 0, data.Length);
            c.Response.Close();
            if (ds.AfterPickup) lock (dropShips) if (dropShips.Remove(ds)) Remove(ds);
        }

        bool Remove(DropShip d)
        {
            Directory.Delete(Path.GetDirectoryName(d.File), true);
            return true;
        }

        // A server path ("/a/b") inside the root; anything that leads outside it is refused.
        string Local(string path)
        {
            string full = Path.GetFullPath(Path.Combine(root, (path ?? "").TrimStart('/'))).TrimEnd('/');
            if (full != root && !full.StartsWith(root + "/")) throw new Exception("Invalid path: " + path);
            return full;
        }

        void Log(string user, string path, bool upload)
        {
            lock (log) log.Add(new Transfer { Time = Now(), User = user, Path = path, Upload = upload });
        }

        static long Now() { return Unix(DateTime.UtcNow); }

        static long Unix(DateTime utc) { return (long)(utc - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds; }
    }
}
