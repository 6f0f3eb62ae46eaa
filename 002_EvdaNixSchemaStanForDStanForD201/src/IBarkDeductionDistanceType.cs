/*
 * Decimal bark deduction value keyed by distance-class and DBH-class lower limits, both held as
 * strings.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public partial interface IBarkDeductionDistanceType {
        string distanceClassLowerLimit {get; set;}
        string dBHClassLowerLimit {get; set;}
        decimal Value {get; set;}
    }
}
