/*
 * Holds a single control log diameter reading as a string Value at a string position. The reading
 * is tagged with a ub or ob category and a measurement category, and a separate caliper position
 * string is also kept.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IControlLogDiameterType {
        string diameterPosition {get; set;}
        
        IControlLogDiameterCategoryType controlLogDiameterCategory {get; set;}
        
        IDiameterMeasurementCategoryType diameterMeasurementCategory {get; set;}
        
        string diameterPositionCaliper {get; set;}

        string Value {get; set;}
    }
}
