/*
 * Decimal bark deduction value paired with a lower diameter limit, held as a string.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public partial interface IBarkDeductionType {
        string lowerDiameterLimit {get; set;}
        decimal Value {get; set;}
    }
}
