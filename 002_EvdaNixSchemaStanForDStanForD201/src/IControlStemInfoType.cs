/*
 * Records how a random control stem was selected, measured or rejected.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IControlStemInfoType {
        IRandomControlStemRejectedReasonType RandomControlStemRejectedReason {get; set;}
        
        IRandomControlStemMeasurementModeType RandomControlStemMeasurementMode {get; set;}

        /// <summary>
        /// Set to false when RandomControlStemMeasurementMode carries no value, because an enum
        /// field cannot be null.
        /// </summary>
        bool RandomControlStemMeasurementModeSpecified {get; set;}

        IRandomControlStemSelectionType RandomControlStemSelection {get; set;}
    }
}
