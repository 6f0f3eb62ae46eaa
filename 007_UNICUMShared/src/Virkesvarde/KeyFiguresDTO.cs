namespace UNICUM.Shared.Virkesvarde
{
    /// <summary>
    /// Class representing a set of keyfigures used in reports,
    /// intended as a return value from webservice.
    /// </summary>
    public class KeyFiguresDTO
    {
        /// <summary>
        /// Gets (or sets) the collection of species-related keyfigures.
        /// </summary>
        public BySpeciesDTO[] BySpecies { get; set; }

        /// <summary>
        /// Gets (or sets) the collection of operator-related keyfigures.
        /// </summary>
        public ByOperatorDTO[] ByOperator { get; set; }

        /// <summary>
        /// Gets (or sets) the collection of contract-related keyfigures.
        /// </summary>
        public ByContractNumberDTO[] ByContractNumber { get; set; }
    }
}
