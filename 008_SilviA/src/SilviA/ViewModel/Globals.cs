using App.Threading;

namespace SilviA.ViewModel
{
    /// <summary>
    /// Program-wide values of the object instruction views.
    /// </summary>
    public static class Globals
    {
        public static string Language
        {
            get { return AppInfo.Language; }
        }

        /// <summary>
        /// Caption of the OIN export messages.
        /// </summary>
        public static string ExportOinCaption
        {
            get { return LanguageHandler.GetLanguageText("Source.ExportOinUserControl", "ExportOinCaption"); }
        }

        public static SpeciesGroupInstructionListHandler SpeciesGroupInstructionListHandlerObject
        {
            get { return SpeciesGroupInstructionListHandlerHolder.SpeciesGroupInstructionListHandlerObject; }
        }
    }
}
