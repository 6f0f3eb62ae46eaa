namespace UNICUM.Shared.Kontroll
{
    /// <summary>
    /// Class representing a set of keyfigures used in reports,
    /// intended as a return value from webservice.
    /// </summary>
    public class KeyFiguresDTO
    {
        /// <summary>
        /// Gets (or sets) the collection of species-related keyfigures  derived from all controlled stems.
        /// </summary>
        public BySpeciesDTO[] ByAllSelectedStems { get; set; }

        /// <summary>
        /// Gets (or sets) the collection of species-related keyfigures derived from controlled self-selected stems.
        /// </summary>
        public BySpeciesDTO[] ByRandomlySelectedStems { get; set; }

        /// <summary>
        /// Gets (or sets) the collection of species-related keyfigures derived from controlled hq-selected stems.
        /// </summary>
        public BySpeciesDTO[] ByManuallySelectedStems { get; set; }

        /// <summary>
        /// Gets (or sets) the collection of contract-related keyfigures.
        /// </summary>
        public ByContractNumberDTO[] ByContractNumber { get; set; }
    }
}
