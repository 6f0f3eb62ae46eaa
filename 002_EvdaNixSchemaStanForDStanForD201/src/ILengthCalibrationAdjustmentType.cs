/*
 * Holds a decimal length calibration adjustment at a position string, the same shape as the butt
 * log variant.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface ILengthCalibrationAdjustmentType {
        string lengthCalibrationPosition {get; set;}
        decimal Value {get; set;}
    }
}
