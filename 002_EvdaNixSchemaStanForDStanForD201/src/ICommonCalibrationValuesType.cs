/*
 * Supplies the calibration date that IDiameterCalibrationType inherits.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    using System;
    
    public partial interface ICommonCalibrationValuesType {
        DateTime CalibrationDate {get; set;}
    }
}
