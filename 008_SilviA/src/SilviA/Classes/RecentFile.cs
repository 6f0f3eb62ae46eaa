using System.IO;

namespace SilviA.Classes
{
    /// <summary>
    /// One entry of the recent files list. The list shows the file name.
    /// </summary>
    public class RecentFile
    {
        public RecentFile(string path)
        {
            Path = path;
        }

        public string Path { get; }

        public override string ToString()
        {
            return System.IO.Path.GetFileName(Path);
        }
    }
}
