namespace SilviA.UserControls
{
    /// <summary>
    /// Where the price list analysis texts are: the language source, its table and the start of
    /// the row filter on a control's name (the caller appends the name and the closing quote).
    /// </summary>
    public static class MenuConstants
    {
        public const string AnalysisLanguageFile = "AnalyzePriceList";
        public const string AnalysisLanguageRootName = "AnalyzePriceList";
        public const string AnalysisLanguageRowName = "ControlName = '";
    }
}
