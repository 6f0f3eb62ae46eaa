namespace EvdaNix.Extensions
{
    public static partial class StringExtensions
    {
        /// <summary>
        /// Returnerar strängen med prefix först; strängen oförändrad om den redan börjar med prefix
        /// </summary>
        public static string EnsureStartsWith(this string value, string prefix)
        {
            return value.StartsWith(prefix) ? value : prefix + value;
        }
    }
}
