namespace UNICUM.Shared.GallringWeb
{
    /// <summary>
    /// Class representing a PrognosisWithPopulationsRequestDTO,
    /// intended as a request to webservice.
    /// </summary>
    public class PrognosisWithPopulationsRequestDTO
    {
        /// <summary>
        /// Gets (or sets) the TraktNr.
        /// </summary>
        public string TraktNr { get; set; }

        /// <summary>
        /// Gets (or sets) the Wkt.
        /// </summary>
        public string Wkt { get; set; }

        /// <summary>
        /// Gets (or sets) the CalculationAreaKeys.
        /// </summary>
        public int[] CalculationAreaKeys { get; set; }

        /// <summary>
        /// Gets (or sets) the MachineKey.
        /// </summary>
        public string MachineKey { get; set; }

        /// <summary>
        /// Gets (or sets) the ObjectKey.
        /// </summary>
        public int ObjectKey { get; set; }
    }
}
