using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// Values of a new species group file, and the keys of the species group handler's messages
    /// (looked up under LanguageIdType.handler).
    /// </summary>
    public static class Variables
    {
        public static string ApplicationVersion
        {
            get { return General.ProgramVersion; }
        }

        /// <summary>
        /// DBH height (cm) and start grade of a new species group.
        /// </summary>
        public const string DefualtDBHHeight = "130";
        public const string DefualtStartGrade = "1";

        /// <summary>
        /// Name, and number when no number follows, of a grade added by hand.
        /// </summary>
        public const string NewFileGradeName = "1";

        public const string NewFileUserID = "NewFileUserID";
        public const string NewFileGradeNameMiddle = "NewFileGradeNameMiddle";
        public const string NoFilenameMsg = "NoFilenameMsg";
        public const string NoFilenameExMsg = "NoFilenameExMsg";
        public const string NoValidErrorMsg5 = "NoValidErrorMsg5";

        /// <summary>
        /// Caption of the message boxes about files that are not valid.
        /// </summary>
        public static string NoValidErrorMsg
        {
            get { return LanguageHandler.GetLanguageText(LanguageHandler.LanguageIdType.handler, "NoValidErrorMsg"); }
        }
    }
}
