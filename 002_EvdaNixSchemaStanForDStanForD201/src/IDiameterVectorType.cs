/*
 * Holds a series of diameter readings in DIA, all sharing one measurement category.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IDiameterVectorType {
        IDiameterValueType[] DIA {get; set;}
        IDiameterMeasurementCategoryType diameterMeasurementCategory {get; set;}
    }
}
