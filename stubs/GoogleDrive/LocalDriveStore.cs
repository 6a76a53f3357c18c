// Stand-in storage for the Google.Apis.Drive.v3 stand-in: each file is <root>/<id>.meta (metadata lines) and
// <root>/<id>.bin (content). Root: env GOOGLE_DRIVE_STANDIN_DIR, else appSettings GoogleDriveStandinDir,
// else <LocalApplicationData>/GoogleDriveStandin.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using DriveFile = Google.Apis.Drive.v3.Data.File;

namespace Google.Apis.Drive.v3
{
    internal class LocalDriveStore
    {
        public static readonly LocalDriveStore Default = new LocalDriveStore(RootFromSettings());
        public readonly string Root;
        readonly object gate = new object();

        public LocalDriveStore(string root) { Root = root; Directory.CreateDirectory(root); }

        static string RootFromSettings()
        {
            string root = Environment.GetEnvironmentVariable("GOOGLE_DRIVE_STANDIN_DIR");
            if (string.IsNullOrEmpty(root)) root = ConfigurationManager.AppSettings["GoogleDriveStandinDir"];
            if (string.IsNullOrEmpty(root)) root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "GoogleDriveStandin");
            return root;
        }

        string MetaPath(string id) { return Path.Combine(Root, id + ".meta"); }
        string DataPath(string id) { return Path.Combine(Root, id + ".bin"); }

        static GoogleApiException NotFound(string id)
        {
            return new GoogleApiException("drive", "File not found: " + id) { HttpStatusCode = HttpStatusCode.NotFound };
        }

        static bool ValidId(string id) { return !string.IsNullOrEmpty(id) && Regex.IsMatch(id, "^[A-Za-z0-9_-]+$"); }

        public DriveFile Get(string id)
        {
            if (!ValidId(id) || !File.Exists(MetaPath(id))) throw NotFound(id);
            var f = new DriveFile { Id = id };
            foreach (string line in File.ReadAllLines(MetaPath(id)))
            {
                int i = line.IndexOf('=');
                if (i < 0) continue;
                string v = Uri.UnescapeDataString(line.Substring(i + 1));
                switch (line.Substring(0, i))
                {
                    case "name": f.Name = v; break;
                    case "mimeType": f.MimeType = v; break;
                    case "driveId": f.DriveId = v; break;
                    case "trashed": f.Trashed = v == "True"; break;
                    case "parents": f.Parents = v.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList(); break;
                }
            }
            return f;
        }

        void WriteMeta(DriveFile f)
        {
            Func<string, string> e = s => Uri.EscapeDataString(s ?? "");
            File.WriteAllLines(MetaPath(f.Id), new[] {
                "name=" + e(f.Name), "mimeType=" + e(f.MimeType), "driveId=" + e(f.DriveId),
                "trashed=" + (f.Trashed == true), "parents=" + e(string.Join("\n", f.Parents ?? new List<string>())) });
        }

        public DriveFile Create(DriveFile body, Stream content)
        {
            var f = new DriveFile
            {
                Id = Guid.NewGuid().ToString("N"), Name = body?.Name ?? "Untitled", MimeType = body?.MimeType,
                DriveId = body?.DriveId, Parents = body?.Parents?.ToList() ?? new List<string>(), Trashed = body?.Trashed ?? false
            };
            lock (gate)
            {
                WriteContent(f.Id, content);
                WriteMeta(f);
            }
            return f;
        }

        public DriveFile Update(string id, DriveFile body, Stream content)
        {
            lock (gate)
            {
                var f = Get(id);
                if (body?.Name != null) f.Name = body.Name;
                if (body?.MimeType != null) f.MimeType = body.MimeType;
                if (body?.Trashed != null) f.Trashed = body.Trashed;
                if (content != null) WriteContent(id, content);
                WriteMeta(f);
                return f;
            }
        }

        void WriteContent(string id, Stream content)
        {
            using (var fs = new FileStream(DataPath(id), FileMode.Create, FileAccess.Write))
                content?.CopyTo(fs);
        }

        public long CopyContent(string id, Stream target)
        {
            Get(id);
            using (var fs = new FileStream(DataPath(id), FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                fs.CopyTo(target);
                return fs.Length;
            }
        }

        public List<DriveFile> List(string q)
        {
            // Unlike the Drive query language, which also has or, not and more fields and
            // operators, only clauses joined by and in the forms read by Matches are understood;
            // any other clause fails with a 400 GoogleApiException.
            var clauses = string.IsNullOrWhiteSpace(q) ? new string[0] : Regex.Split(q.Trim(), @"\s+and\s+", RegexOptions.IgnoreCase);
            // There is no paging: every matching file is returned in one list, sorted by name.
            return Directory.GetFiles(Root, "*.meta").Select(p => Get(Path.GetFileNameWithoutExtension(p)))
                .Where(f => clauses.All(c => Matches(f, c.Trim()))).OrderBy(f => f.Name).ToList();
        }

        static bool Matches(DriveFile f, string clause)
        {
            Match m = Regex.Match(clause, @"^'((?:[^'\\]|\\.)*)'\s+in\s+parents$", RegexOptions.IgnoreCase);
            if (m.Success) return f.Parents != null && f.Parents.Contains(Unquote(m.Groups[1].Value));
            m = Regex.Match(clause, @"^(\w+)\s*(=|!=|contains)\s*(?:'((?:[^'\\]|\\.)*)'|(\w+))$", RegexOptions.IgnoreCase);
            if (!m.Success) throw new GoogleApiException("drive", "Invalid Value: " + clause) { HttpStatusCode = HttpStatusCode.BadRequest };
            string field = m.Groups[1].Value, op = m.Groups[2].Value.ToLowerInvariant();
            string value = m.Groups[3].Success ? Unquote(m.Groups[3].Value) : m.Groups[4].Value;
            IEnumerable<string> actual;
            switch (field)
            {
                case "name": actual = new[] { f.Name ?? "" }; break;
                case "mimeType": actual = new[] { f.MimeType ?? "" }; break;
                case "trashed": actual = new[] { (f.Trashed == true).ToString().ToLowerInvariant() }; break;
                case "parents": actual = f.Parents ?? new List<string>(); break;
                default: throw new GoogleApiException("drive", "Invalid Value: " + clause) { HttpStatusCode = HttpStatusCode.BadRequest };
            }
            if (op == "contains") return actual.Any(a => a.IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0);
            bool eq = actual.Any(a => string.Equals(a, value, field == "trashed" ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
            return op == "=" ? eq : !eq;
        }

        static string Unquote(string s) { return Regex.Replace(s, @"\\(.)", "$1"); }
    }
}
