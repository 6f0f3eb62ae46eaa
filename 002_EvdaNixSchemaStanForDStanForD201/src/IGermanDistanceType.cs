/*
 * A bark function item with a bark deduction array plus lower limit string arrays for distance
 * classes and DBH classes.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IGermanDistanceType : IBarkFunctionItemType {
        IBarkDeductionDistanceType[] BarkDeduction {get; set;}

        string[] DistanceClassLowerLimit {get; set;}

        string[] DBHClassLowerLimit {get; set;}
    }
}
