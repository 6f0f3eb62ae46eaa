/*
 * Holds string constants: two language source names and five text IDs for the object definition
 * and cutting instruction texts in the program's language files.
 */
namespace SilviA.ViewModel
{
    /// <summary>
    /// Language sources (W_) and keys of the object definition texts.
    /// </summary>
    public static class LocalizationConstants
    {
        public const string W_OBJECTDEFINITION = "ObjectDefinition";
        public const string W_CUTTINGINSTRUCTION = "CuttingInstruction";

        /// <summary>
        /// If a source lacks one of these IDs, LanguageHandler.GetLanguageText returns the ID
        /// itself, so a mistyped key appears on screen as this string.
        /// </summary>
        public const string SAVE_DEFAULT_FILENAME = "SaveDefaultFilename";
        public const string OBJECTDEFINITION_NEWOBJECTUSERID = "NewObjectUserID";
        public const string SPECIESGROUPUSERID_MISSING_IN_RESOURCE = "SpeciesGroupUserIdMissingInResource";
        public const string EXCEPTION_OBJECTIDMISSING = "ExceptionObjectIdMissing";
        public const string EXCEPTION_SPECIESMISSING = "ExceptionSpeciesMissing";
    }
}
