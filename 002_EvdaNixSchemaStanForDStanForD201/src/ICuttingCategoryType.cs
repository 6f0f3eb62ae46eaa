/*
 * Holds the cutting reason for a cut; an unset reason reads as Automatic.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface ICuttingCategoryType {
        ICuttingReasonType CuttingReason {get; set;}
    }
}
