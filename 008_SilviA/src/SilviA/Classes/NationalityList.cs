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

        // The ISO 3166 numeric code of each country above, in the same order; a classic StanForD
        // file (6.1) holds the country as this number.
        private static readonly int[] numericCodes =
        {
            752, 578, 246, 208, 352, 233, 428, 440, 616, 276, 40, 756, 203, 703,
            250, 56, 528, 826, 372, 724, 620, 380, 643, 840, 124, 76, 152, 554, 36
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

        /// <summary>
        /// The two-letter code of an ISO 3166 numeric code, or null when it is not in the list.
        /// </summary>
        public static string GetCountryCode(int numericCode)
        {
            int index = System.Array.IndexOf(numericCodes, numericCode);
            return index < 0 ? null : countryCodes[index];
        }

        /// <summary>
        /// The ISO 3166 numeric code of a two-letter code, or null when it is not in the list.
        /// </summary>
        public static int? GetNumericCode(string countryCode)
        {
            int index = System.Array.IndexOf(countryCodes, countryCode);
            return index < 0 ? (int?)null : numericCodes[index];
        }
    }
}
