/*
 * Holds a species name together with its integer species index.
 */
namespace EvdaNix.StanForD
{
    public class AptSpeciesInfo
    {
        public string SpeciesName { get; set; }
        public int SpeciesIndex { get; set; }
    }
}
