namespace UNICUM.Shared.Kontroll
{
    /// <summary>
    /// Class representing a collection of species-related keyfigures with contract numer,
    /// intended as a return value from webservice.
    /// </summary>
    public class ByContractNumberDTO
    {
        /// <summary>
        /// Gets (or sets) the contract key.
        /// </summary>
        public string ContractNumber { get; set; }

        /// <summary>
        /// Gets (or sets) a collection of the species-related keyfigures derived from all controlled stems.
        /// </summary>
        public BySpeciesDTO[] ByAllSelectedStems { get; set; }

        /// <summary>
        /// Gets (or sets) a collection of the species-related keyfigures derived from controlled self-selected stems.
        /// </summary>
        public BySpeciesDTO[] ByRandomlySelectedStems { get; set; }

        /// <summary>
        /// Gets (or sets) a collection of the species-related keyfigures derived from controlled hq-selected stems.
        /// </summary>
        public BySpeciesDTO[] ByManuallySelectedStems { get; set; }
    }
}
