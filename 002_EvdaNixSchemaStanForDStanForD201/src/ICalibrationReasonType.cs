/*
 * Lists three calibration reasons. Repairofmeasurementsystem is value 0, so an unset reason reads
 * as that member.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public enum ICalibrationReasonType {
        
        
        Repairofmeasurementsystem,
        
        
        Changeinweatherconditions,
        
        
        Otherreason,
    }
}
