/*
 * One control measurement of a felled stem: the diameters taken, the date they were taken, and
 * whether the machine, the operator or an auditor made the measurement.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    using System.Xml.Serialization;
    
    public partial interface IStemMeasurementFellingBunchingControlType {
        
        IStemDiameterFellingBunchingQualityControlType[] StemDiameter {
            get;
            set;
        }
        
        System.DateTime MeasurementDate {
            get;
            set;
        }
        
        IStemMeasurementCategoryType stemMeasurementCategory {
            get;
            set;
        }
    }
}
