using App.Threading;
using SilviA.Classes;
using SilviA.ViewModel;

namespace SilviA.UserControls
{
    /// <summary>
    /// What the object definition view needs of the running program.
    /// </summary>
    public static class Meta
    {
        public static string ApplicationVersion
        {
            get { return General.ProgramVersion; }
        }

        public static string Language
        {
            get { return AppInfo.Language; }
        }

        public static MainWindowHandler MainViewModel
        {
            get { return AppInfo.mainWindowHandler; }
        }
    }
}
