/*
 * A bark function item made up only of a bark deduction array.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IGermanType : IBarkFunctionItemType {
        IBarkDeductionType[] BarkDeduction {get; set;}
    }
}
