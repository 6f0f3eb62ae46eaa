using System.Linq;
using System.Windows;
using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// Data context of the species view of the price list editor: the species of the file.
    /// </summary>
    public class AptFileSpeciesHandlingHandler : EventHandlingHelperClass
    {
        private SpeciesInfoCollection speciesInfoList;

        internal AptFileSpeciesHandlingHandler(SpeciesInfoCollection speciesInfo)
        {
            speciesInfoList = speciesInfo;
        }

        public SpeciesInfoCollection SpeciesInfoList
        {
            get { return speciesInfoList; }
            set { SetProperty(ref speciesInfoList, value, nameof(SpeciesInfoList)); }
        }

        /// <summary>
        /// Accepts the species when every one has a code; otherwise says so and returns false, so
        /// the window stays open.
        /// </summary>
        public bool HandleAptFiles()
        {
            if (SpeciesInfoList.Any(s => string.IsNullOrWhiteSpace(s.SpeciesCode)))
            {
                MessageBox.Show(LanguageHandler.GetLanguageText("AptFileHandler", "SpeciesCodeMissing"), global::App.Threading.AppInfo.ProductLabel);
                return false;
            }

            return true;
        }
    }
}
