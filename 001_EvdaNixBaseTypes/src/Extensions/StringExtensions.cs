namespace EvdaNix.Extensions
{
    /// <summary>
    /// Utökningsmetoder för strängar
    /// </summary>
    public static partial class StringExtensions
    {
        /// <summary>
        /// Returnerar true om strängen är null, tom eller bara innehåller blanktecken
        /// </summary>
        public static bool IsEmptyOrWhiteSpace(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        /// <summary>
        /// Returnerar true om strängen innehåller annat än blanktecken
        /// </summary>
        public static bool IsNotEmptyOrWhiteSpace(this string value)
        {
            return !string.IsNullOrWhiteSpace(value);
        }

        /// <summary>
        /// Returnerar true om strängen är null eller tom
        /// </summary>
        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }
    }
}
