namespace UNICUM.Shared.Enums
{
    /// <summary>
    /// Available yield calculation statuses.
    /// </summary>
    public enum UtbytesberäkningsstatusEnum
    {
        /// <summary>
        /// Ok.
        /// </summary>
        Ok,

        /// <summary>
        /// Prognosis area error.
        /// </summary>
        PrognosytaFel,

        /// <summary>
        /// Error.
        /// </summary>
        Fel,
    }
}
