namespace UNICUM.Shared.Virkesvarde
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
        /// Gets (or sets) a collection of the species-related keyfigures.
        /// </summary>
        public BySpeciesDTO[] BySpecies { get; set; }

        /// <summary>
        /// Gets (or sets) a collection of the operator-related keyfigures.
        /// </summary>
        public ByOperatorDTO[] ByOperator { get; set; }
    }
}
