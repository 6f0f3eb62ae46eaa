/*
 * Holds only string constants, and the value of each one is its own name. The screens look texts
 * up by these values as written, so a value may change only together with the text source it
 * names.
 */
namespace SilviA.Classes
{
    /// <summary>
    /// Source and keys of the language texts that the StanForD 2.1 screens look up.
    /// </summary>
    public static class StanForDLanguageKeys
    {
        /// <summary>
        /// Names the source the keys below are looked up in, not a text of its own.
        /// </summary>
        public const string SomeTextKeysNordic = "SomeTextKeysNordic";

        /// <summary>
        /// These keys name texts matching the static labels of SearchCriteria and
        /// SearchAttributeBaseClassCollection (NoFilter, Or, And, Is ... IsNotEqual).
        /// </summary>
        public const string NoFilter = "NoFilter";
        public const string Or = "Or";
        public const string And = "And";
        public const string Is = "Is";
        public const string IsAfter = "IsAfter";
        public const string IsBefore = "IsBefore";
        public const string IsEqual = "IsEqual";
        public const string IsGreater = "IsGreater";
        public const string IsLesser = "IsLesser";
        public const string IsNot = "IsNot";
        public const string IsNotEqual = "IsNotEqual";

        /// <summary>
        /// These unit and column keys are lookup strings and must stay spelled exactly as the text
        /// source has them.
        /// </summary>
        public const string meters = "meters";
        public const string CubicMetersDemontratedVolumeShort = "CubicMetersDemontratedVolumeShort";
        public const string CubicMetersDemontratedVolumeOverbark = "CubicMetersDemontratedVolumeOverbark";
        public const string CubicMetersDemontratedVolumeUnderbark = "CubicMetersDemontratedVolumeUnderbark";
        public const string TracksArea = "TracksArea";
        public const string ProductSetting = "ProductSetting";
        public const string GradeGrade = "GradeGrade";
        public const string CuttingReason = "CuttingReason";
        public const string ScanningTimeStamp = "ScanningTimeStamp";
    }
}
