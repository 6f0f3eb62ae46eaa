using SilviA.ViewModel;

namespace SilviA.Localization
{
    /// <summary>
    /// Texts of the source named after this class, and the language they are shown in.
    /// </summary>
    public class Strings
    {
        public static Strings Instance { get; } = new Strings();

        public static string All
        {
            get { return LanguageHandler.GetLanguageText(nameof(Strings), nameof(All)); }
        }

        public string Language
        {
            get { return global::App.Threading.AppInfo.Language; }
        }
    }
}
