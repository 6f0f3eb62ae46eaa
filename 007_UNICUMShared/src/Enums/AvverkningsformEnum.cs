namespace UNICUM.Shared.Enums
{
    /// <summary>
    /// Available cutting forms to be selected when a setup with yield prognosis is defined.
    /// </summary>
    public enum AvverkningsformEnum
    {
        /// <summary>
        /// Föryngring.
        /// </summary>
        Föryngringsavverkning = 11,

        /// <summary>
        /// Klen föryngring.
        /// </summary>
        Klen_föryngringsavverkning = 12,

        /// <summary>
        /// Övrig avverkning.
        /// </summary>
        Övrig_avverkning = 13,

        /// <summary>
        /// Senare gallring.
        /// </summary>
        Senare_gallring = 14,

        /// <summary>
        /// Övrig gallring.
        /// </summary>
        Övrig_gallring = 15,

        /// <summary>
        /// Sen första gallring.
        /// </summary>
        Sen_förstagallring = 16,

        /// <summary>
        /// Förstagallring.
        /// </summary>
        Förstagallring = 17,

        /// <summary>
        /// Fröträdsavverkning.
        /// </summary>
        Fröträdsavverkning = 18,
    }
}
