namespace UNICUM.Shared.Enums
{
    /// <summary>
    /// Available job statuses.
    /// </summary>
    public enum JobbstatusEnum
    {
        /// <summary>
        /// Unknown status.
        /// </summary>
        Okänd,

        /// <summary>
        /// Job not started.
        /// </summary>
        EjStartat,

        /// <summary>
        /// Job started.
        /// </summary>
        Pågår,

        /// <summary>
        /// Job canceled.
        /// </summary>
        Avbrutet,

        /// <summary>
        /// Job canceled due to error.
        /// </summary>
        StoppatPgaFel,

        /// <summary>
        /// Job ready.
        /// </summary>
        Klart,
    }
}
