/*
 * One control diameter of a felled stem: its value as a string, whether it is a DBH or a reference
 * diameter, and its measurement category.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IStemDiameterFellingBunchingQualityControlType {
        
        IStemDiameterCategoryType stemDiameterCategory {
            get;
            set;
        }
        
        IDiameterMeasurementCategoryType diameterMeasurementCategory {
            get;
            set;
        }
        
        string Value {
            get;
            set;
        }
    }
}
