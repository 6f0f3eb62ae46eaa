/*
 * Describes one species group of a stand with optional heights and FormQuote, plus its tree counts
 * per diameter as DbhDiameterDefinitionDTO entries.
 */
namespace EvdaNix.Shared.UNICUM.Utbytesprognos
{
    public class StandSpeciesDTO
    {
        public string SpeciesGroupUserID { get; set; }
        public string SpeciesGroupName { get; set; }
        public decimal? HeightH25 { get; set; }
        public decimal? HeightH15 { get; set; }
        public decimal? FormQuote { get; set; }
        public DbhDiameterDefinitionDTO[] DbhDiameterDefinitions { get; set; }
    }
}
