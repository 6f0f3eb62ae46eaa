using SilviA.ViewModel;

namespace SilviA.Classes
{
    /// <summary>
    /// File endings, language sources and other fixed texts of the program.
    /// </summary>
    public static class Constants
    {
        public const string FILEEXTENSION_XML = ".xml";
        public const string FILEEXTENSION_HPR = ".hpr";
        public const string STANFORD_FILEENDING = ".xml";

        /// <summary>
        /// Stands between the base name of a merged file and the machine key in the name of each
        /// machine's file.
        /// </summary>
        public const string FILE_MACHINE_KEY_SEPARATOR = "_";

        public const string FILE_DIAGRAM_CONTROL = "DiagramUserControl";
        public const string TABLE_ELEMENT = "Element";

        public static string APPLICATION_VERSION => VersionInfo.ApplicationVersion;

        /// <summary>
        /// Columns of the language tables.
        /// </summary>
        public static class DataColumns
        {
            public const string ELEMENT = "Element";
            public const string TEXT = "Text";
        }
    }
}
