namespace UNICUM.Shared.Kontroll
{
    /// <summary>
    /// Class representing a set of species-related keyfigures,
    /// intended as a return value from webservice.
    /// </summary>
    public class BySpeciesDTO
    {
        /// <summary>
        /// Gets (or sets) the species name.
        /// </summary>
        public string SpeciesName { get; set; }

        /// <summary>
        /// Gets (or sets) the species number.
        /// </summary>
        public string SpeciesNumber { get; set; }

        /// <summary>
        /// Gets (or sets) the number of stems.
        /// </summary>
        public int StamAntal { get; set; }

        /// <summary>
        /// Gets (or sets) the oversizing.
        /// </summary>
        public decimal Overmal { get; set; }

        /// <summary>
        /// Gets (or sets) the diameter part.
        /// </summary>
        public decimal Diameterandel { get; set; }

        /// <summary>
        /// Gets (or sets) the length part.
        /// </summary>
        public decimal Langdandel { get; set; }

        /// <summary>
        /// Gets (or sets) the systematic fault.
        /// </summary>
        public decimal SystematiskAvvikelse { get; set; }
    }
}
