// Stand-in for the host's RED.FileAssociation: whether this machine has a program that opens a
// kind of file, the way a desktop opens it (xdg-open and the applications that claim its type).
using System;
using System.IO;
using System.Linq;

namespace RED
{
    public static class FileAssociation
    {
        public static bool IsAssociated(string extension)
        {
            string mime = null;
            if (File.Exists("/etc/mime.types"))
                foreach (string line in File.ReadAllLines("/etc/mime.types"))
                {
                    string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (words.Length > 1 && !words[0].StartsWith("#") && words.Skip(1).Contains(extension.TrimStart('.')))
                        mime = words[0];
                }
            string path = Environment.GetEnvironmentVariable("PATH") ?? "";
            if (mime == null || !path.Split(':').Any(dir => File.Exists(Path.Combine(dir, "xdg-open"))))
                return false;
            string home = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            foreach (string dir in new[] { home + "/.local/share/applications", "/usr/local/share/applications", "/usr/share/applications" })
                if (Directory.Exists(dir) && Directory.GetFiles(dir, "*.desktop").Any(desktop => File.ReadAllLines(desktop)
                        .Any(line => line.StartsWith("MimeType=") && line.Substring(9).Split(';').Contains(mime))))
                    return true;
            return false;
        }
    }
}
