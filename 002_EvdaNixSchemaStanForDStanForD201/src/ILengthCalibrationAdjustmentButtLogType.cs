/*
 * Holds a decimal butt log length calibration adjustment at a position string.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface ILengthCalibrationAdjustmentButtLogType {
        string lengthCalibrationPosition {get; set;}
        decimal Value {get; set;}
    }
}
