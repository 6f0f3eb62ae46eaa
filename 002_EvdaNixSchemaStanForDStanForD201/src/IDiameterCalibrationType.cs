/*
 * Describes one diameter calibration: the inherited calibration date, a reason, a free-text
 * description, and an array of per-position adjustments.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IDiameterCalibrationType : ICommonCalibrationValuesType {
        ICalibrationReasonType DiameterCalibrationReason {get; set;}
        string DiameterCalibrationDescription {get; set;}
        IDiameterCalibrationAdjustmentType[] DiameterCalibrationAdjustment {get; set;}
    }
}
