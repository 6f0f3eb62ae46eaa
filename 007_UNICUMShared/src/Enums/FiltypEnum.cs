namespace UNICUM.Shared.Enums
{
    /// <summary>
    /// Available types of files to be produced and sent to operating machine.
    /// </summary>
    public enum FiltypEnum
    {
        /// <summary>
        /// HPR.
        /// </summary>
        HPR,

        /// <summary>
        /// HQC.
        /// </summary>
        HQC,
    }
}
