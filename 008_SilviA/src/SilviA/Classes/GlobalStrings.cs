using SilviA.ViewModel;

namespace SilviA.Classes
{
    /// <summary>
    /// Names shared by the FDI import and viewer dialogs: the dialog parameter with the files to
    /// import, the import title, and language keys.
    /// </summary>
    public static class GlobalStrings
    {
        public const string Files = "Files";

        public const string FileAlreadyInourSystem = "FileAlreadyInourSystem";

        /// <summary>
        /// Language source (the key's name) and key (the text's name) of the notice that some
        /// delivery files could not be read.
        /// </summary>
        public const string RemarkK20Key = "RemarkK20Key";
        public const string RemarkK20Text = "RemarkK20Text";

        public static string ImportHEAD
        {
            get { return LanguageHandler.GetLanguageText("ImportHandler", "ImportHEAD"); }
        }
    }
}
