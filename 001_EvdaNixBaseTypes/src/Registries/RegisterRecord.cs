namespace EvdaNix.BaseTypes.Registries
{
    /// <summary>
    /// Registervärden
    /// </summary>
    public static class RegisterRecord
    {
        /// <summary>
        /// Landskod för Sverige (ISO 3166, numerisk)
        /// </summary>
        public const int SWEDEN = 752;
    }
}
