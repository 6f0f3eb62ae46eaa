namespace UNICUM.Shared.Virkesvarde
{
    /// <summary>
    /// Class representing a collection of species-related keyfigures with operator,
    /// intended as a return value from webservice.
    /// </summary>
    public class ByOperatorDTO
    {
        /// <summary>
        /// Gets (or sets) the operator last name.
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// Gets (or sets) the operator first name.
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// Gets (or sets) the operator key.
        /// </summary>
        public int OperatorKey { get; set; }

        /// <summary>
        /// Gets (or sets) a collection of the species-related keyfigures.
        /// </summary>
        public BySpeciesDTO[] BySpecies { get; set; }
    }
}
