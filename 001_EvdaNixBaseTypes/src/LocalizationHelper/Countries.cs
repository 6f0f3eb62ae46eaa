namespace EvdaNix.LocalizationHelper
{
    /// <summary>
    /// Länder
    /// </summary>
    public static class Countries
    {
        /// <summary>
        /// Numeriska landskoder (ISO 3166)
        /// </summary>
        public enum guCountryCodes
        {
            guSweden = 752
        }
    }
}
