using SilviA.ViewModel;

namespace SilviA.ViewModel.StanForD_v2p1
{
    /// <summary>
    /// Texts the 2.1 operational monitoring view shows where the file gives no value.
    /// </summary>
    public static class LocalizationHandler
    {
        /// <summary>
        /// The text for a value that is missing or cannot be read, in the current language.
        /// </summary>
        public static string UnknownValue()
        {
            return LanguageHandler.GetLanguageText("SilviaPluginMessages", "unknown_value");
        }
    }
}
