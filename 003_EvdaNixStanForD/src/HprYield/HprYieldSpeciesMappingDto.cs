using System.Collections.Generic;

namespace EvdaNix.StanForD.HprYield
{
    /// <summary>
    /// Selects the species of an HprYield result and maps their product class IDs to product names.
    /// </summary>
    public class HprYieldSpeciesMappingDto
    {
        public List<HprYieldSpeciesDto> SpeciesList { get; set; } = new List<HprYieldSpeciesDto>();
    }

    public class HprYieldSpeciesDto
    {
        public string SpeciesGroupClassId { get; set; }
        public List<HprYieldProductDto> Products { get; set; } = new List<HprYieldProductDto>();
    }

    public class HprYieldProductDto
    {
        public string ProductClassId { get; set; }
        public string Mapping { get; set; }
    }
}
