/*
 * A quality-control item that carries separate arrays of diameter calibrations and length
 * calibrations.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface ICalibrationValuesType : IMachineHarvestingQualityControlItemType {
        IDiameterCalibrationType[] DiameterCalibration {get; set;}

        ILengthCalibrationType[] LengthCalibration {get; set;}
    }
}
