/*
 * Holds one harvesting head repair code from the electrical, hydraulics or mechanical enum in a
 * single Item typed as OneOf over those three.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IHarvestingHeadRepairReasonType {
        
        OneOf<IHarvestingHeadElectricalRepairReasonCodeType, IHarvestingHeadHydraulicsRepairReasonCodeType, IHarvestingHeadMechanicalRepairReasonCodeType> Item { get; set; }
    }
}
