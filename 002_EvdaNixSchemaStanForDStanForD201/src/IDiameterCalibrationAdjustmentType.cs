/*
 * Holds a decimal diameter calibration adjustment at a position given as a string.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IDiameterCalibrationAdjustmentType {
        string diameterCalibrationPosition {get; set;}

        decimal Value {get; set;}
    }
}
