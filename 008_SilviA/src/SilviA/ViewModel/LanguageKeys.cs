namespace SilviA.ViewModel
{
    /// <summary>
    /// Source, table, filter and column of the v3p6 species group definition captions.
    /// </summary>
    public static class AppResources
    {
        public const string LanguageFileStanForDV3p6 = "SpeciesGroupDefinitionUserControl";
        public const string LanguageTableStandForDControls = "Controls";
        public const string LanguageTableStandForDControlsFilterName = "ControlName = '";
        public const string LanguageTableStandForDControlsFilterEnd = "'";
        public const string LanguageTableStandForDControlsHeaderPosition = "Header";
    }

    /// <summary>
    /// Columns of the forwarded production captions.
    /// </summary>
    public static class LHPropertyName
    {
        public const string Name = "Name";
        public const string TextMessage = "TextMessage";
    }

    /// <summary>
    /// Table of the forwarded production captions.
    /// </summary>
    public static class LHControlType
    {
        public const string Text = "Text";
    }

    /// <summary>
    /// Source, table and columns of the volume type definition captions.
    /// </summary>
    public static class Lang
    {
        public static class Source
        {
            public const string SilviA = "SilviA";
        }

        public static class Key
        {
            public const string Translation = "Translation";
            public const string Control = "Control";
            public const string Value = "Value";

            /// <summary>Closes the quoted control name in the filter.</summary>
            public const string Open = "'";
        }
    }
}
