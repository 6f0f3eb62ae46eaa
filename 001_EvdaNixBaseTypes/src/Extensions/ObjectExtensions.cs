namespace EvdaNix.Extensions
{
    /// <summary>
    /// Utökningsmetoder för objekt
    /// </summary>
    public static partial class ObjectExtensions
    {
        /// <summary>
        /// Returnerar true om objektet är null
        /// </summary>
        public static bool IsNull(this object value)
        {
            return value == null;
        }

        /// <summary>
        /// Returnerar true om objektet inte är null
        /// </summary>
        public static bool IsNotNull(this object value)
        {
            return value != null;
        }
    }
}
