/*
 * Holds a density adjustment for one delivery user ID. The Specified flag separates a missing
 * adjustment from a real zero.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IDensityAdjustmentsType {
        string DeliveryUserID {get; set;}

        decimal DensityAdjustment {get; set;}

        bool DensityAdjustmentSpecified {get; set;}

        bool modificationRestricted {get; set;}
    }
}
