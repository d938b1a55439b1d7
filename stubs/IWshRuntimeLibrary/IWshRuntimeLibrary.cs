// Stand-in for the Windows Script Host COM interop (Interop.IWshRuntimeLibrary.dll). COM can't be
// activated outside Windows, so this keeps only the members the setup calls: a shortcut is a
// plain text file at its path that holds its target and its icon.
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface WshShell
    {
        object CreateShortcut(string PathLink);
    }

    public interface IWshShortcut
    {
        string IconLocation { get; set; }
        string TargetPath { get; set; }
        void Save();
    }

    public class WshShellClass : WshShell
    {
        public object CreateShortcut(string PathLink)
        {
            return new shortcut_file(PathLink);
        }
    }

    class shortcut_file : IWshShortcut
    {
        private readonly string path_link;

        public shortcut_file(string PathLink)
        {
            path_link = PathLink;
        }

        public string IconLocation { get; set; }
        public string TargetPath { get; set; }

        public void Save()
        {
            File.WriteAllText(path_link, "TargetPath=" + TargetPath + "\nIconLocation=" + IconLocation + "\n");
        }
    }
}
