/*
 * Gives a tree count for one integer DbhDiameter, with FormQuote and Height optional as nullable
 * decimals.
 */
namespace EvdaNix.Shared.UNICUM.Utbytesprognos
{
    public class DbhDiameterDefinitionDTO
    {
        public int DbhDiameter { get; set; }
        public int NumberOfTrees { get; set; }
        public decimal? FormQuote { get; set; }
        public decimal? Height { get; set; }
    }
}
