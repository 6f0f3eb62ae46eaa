using System.Linq;

namespace SilviA.Classes
{
    /// <summary>
    /// The country codes a file can carry. ID and Value are both the two-letter code, since the
    /// callers write either one into the files.
    /// </summary>
    public static class NationalityList
    {
        private static readonly string[] countryCodes =
        {
            "SE", "NO", "FI", "DK", "IS", "EE", "LV", "LT", "PL", "DE", "AT", "CH", "CZ", "SK",
            "FR", "BE", "NL", "GB", "IE", "ES", "PT", "IT", "RU", "US", "CA", "BR", "CL", "NZ", "AU"
        };

        /// <summary>
        /// A new list on every call, in the order above.
        /// </summary>
        public static SortableObservableCollection<IDValueObject> GetNationalityList()
        {
            return new SortableObservableCollection<IDValueObject>(countryCodes.Select(c => new IDValueObject(c, c)));
        }

        /// <summary>
        /// The country last chosen (Settings.LastSelectedCountryCode) when it is in the list,
        /// otherwise Sweden.
        /// </summary>
        public static IDValueObject GetDefaultNationality()
        {
            string code = Properties.Settings.Default.LastSelectedCountryCode;
            if (!countryCodes.Contains(code))
            {
                code = "SE";
            }
            return new IDValueObject(code, code);
        }
    }
}
