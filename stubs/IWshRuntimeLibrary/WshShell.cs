// Stands in for IWshRuntimeLibrary, the Windows Script Host objects that make shortcuts: here a
// shortcut is a desktop entry (freedesktop .desktop format) written at the path it was created for.
using System.IO;
using System.Text;

namespace IWshRuntimeLibrary
{
    public class WshShell
    {
        /// <summary>A new shortcut for the given file path; nothing is written before Save.</summary>
        public object CreateShortcut(string PathLink)
        {
            return new IWshShortcut(PathLink);
        }
    }

    public class IWshShortcut
    {
        internal IWshShortcut(string fullName)
        {
            FullName = fullName;
            Arguments = string.Empty;
            Description = string.Empty;
            WorkingDirectory = string.Empty;
        }

        public string FullName { get; private set; }

        public string TargetPath { get; set; }

        public string Arguments { get; set; }

        public string Description { get; set; }

        public string RelativePath { get; set; }

        public string WorkingDirectory { get; set; }

        /// <summary>The window style the target starts with; a desktop entry has no such key, so it is kept only.</summary>
        public int WindowStyle { get; set; }

        /// <summary>Writes the shortcut as a desktop entry; a .NET program is started through mono.</summary>
        public void Save()
        {
            string exec = "\"" + TargetPath + "\"" + (Arguments.Length > 0 ? " " + Arguments : string.Empty);
            if (TargetPath.EndsWith(".exe", System.StringComparison.OrdinalIgnoreCase))
            {
                exec = "mono " + exec;
            }

            StringBuilder entry = new StringBuilder();
            entry.Append("[Desktop Entry]\n");
            entry.Append("Type=Application\n");
            entry.Append("Name=" + Path.GetFileNameWithoutExtension(FullName) + "\n");
            entry.Append("Comment=" + Description + "\n");
            entry.Append("Exec=" + exec + "\n");
            entry.Append("Path=" + WorkingDirectory + "\n");
            entry.Append("Terminal=false\n");
            File.WriteAllText(FullName, entry.ToString());
        }
    }
}
