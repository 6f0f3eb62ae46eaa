namespace EvdaNix.StanForD.Dto
{
    /// <summary>
    /// A Stanford line that defines a products specie.
    /// This class including the properties: SpeciesName, SpeciesGroupUserId and SpeciesGroupPresentationOrder
    /// </summary>
    public class SpeciesDto
    {
        /// <summary>
        /// Name of the Tree species
        /// </summary>
        public string SpeciesName { get; set; }
        /// <summary>
        /// Name of the Tree species.Same as key in Matrix_data
        /// </summary>
        public string SpeciesGroupUserId { get; set; }
        /// <summary>
        /// A sort order in presentation
        /// </summary>
        public int SpeciesGroupPresentationOrder { get; set; }
    }
}
