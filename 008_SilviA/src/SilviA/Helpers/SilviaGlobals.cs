using System.Collections;
using System.Collections.Generic;
using System.Linq;
using App.Threading;
using SilviA.ViewModel;

namespace SilviA.Helpers
{
    /// <summary>
    /// Program-wide values of the SPI/PIN viewer.
    /// </summary>
    public static class SilviaGlobals
    {
        public static string Language
        {
            get { return AppInfo.Language; }
        }

        /// <summary>
        /// Caption of the viewer's messages.
        /// </summary>
        public static string InfoString
        {
            get { return LanguageHandler.GetLanguageText("SpiPinViewerUserControl", "InfoString"); }
        }

        public static ProjectSettings Project { get; } = new ProjectSettings();

        /// <summary>
        /// The species coding (species group definitions) chosen in the viewer for the work in
        /// hand.
        /// </summary>
        public class ProjectSettings
        {
            public List<object> CodingInUse { get; private set; } = new List<object>();

            public void SetCodingInUse(IEnumerable coding)
            {
                CodingInUse = coding.Cast<object>().ToList();
            }
        }
    }
}
