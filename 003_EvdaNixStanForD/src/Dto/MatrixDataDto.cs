namespace EvdaNix.StanForD.Dto
{
    /// <summary>
    /// MatrixDataDto
    /// </summary>
    public class MatrixDataDto
    {
        /// <summary>
        /// Length class
        /// </summary>
        public string Length { get; set; }
        /// <summary>
        /// Diameter class
        /// </summary>
        public string Diameter { get; set; }
        /// <summary>
        /// SobVolume
        /// </summary>
        public decimal M3SobVolume { get; set; }
        /// <summary>
        /// SubVolume
        /// </summary>
        public decimal M3SubVolume { get; set; }
        /// <summary>
        /// Value
        /// </summary>
        public decimal PriceTypeVolume { get; set; }
        /// <summary>
        /// Number of Logs
        /// </summary>
        public int NumberOfLogs
        {
            // Plain auto-property; no check stops a negative count, so summing code must not rely
            // on this being non-negative.
            get;
            set;
        }
    }
}
