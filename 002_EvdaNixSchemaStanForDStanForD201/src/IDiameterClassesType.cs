/*
 * Holds a diameter class array with a maximum, an adjustment choice, an under-bark flag and a
 * class category. Each class stores only its lower limit.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IDiameterClassesType {
        IDiameterClassType[] DiameterClass {get; set;}
        string DiameterClassMAX {get; set;}
        IDiameterClassAdjustmentType DiameterClassAdjustment {get; set;}
        bool DiameterUnderBark {get; set;}
        IDiameterClassCategoryType diameterClassCategory {get; set;}
    }
}
