using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// The program version written into the headers of the files it saves.
    /// </summary>
    public static class VersionInfo
    {
        public static string ApplicationVersion
        {
            get { return General.ProgramVersion; }
        }
    }
}
