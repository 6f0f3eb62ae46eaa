/*
 * Describes a harvested stem that exposes its logs as an array.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IHarvestedStem {
        ILogHarvestedProductionType[] Log {get; set;}
    }
}
