namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LengthCalibrationType : CommonCalibrationValuesType {
        
        private CalibrationReasonType lengthCalibrationReasonField;
        
        private string lengthCalibrationDescriptionField;
        
        private LengthCalibrationAdjustmentType[] lengthCalibrationAdjustmentField;
        
        private LengthCalibrationAdjustmentButtLogType lengthCalibrationAdjustmentButtLogField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CalibrationReasonType LengthCalibrationReason {
            get {
                return this.lengthCalibrationReasonField;
            }
            set {
                this.lengthCalibrationReasonField = value;
                this.RaisePropertyChanged("LengthCalibrationReason");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string LengthCalibrationDescription {
            get {
                return this.lengthCalibrationDescriptionField;
            }
            set {
                this.lengthCalibrationDescriptionField = value;
                this.RaisePropertyChanged("LengthCalibrationDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LengthCalibrationAdjustment", Order=2)]
        public LengthCalibrationAdjustmentType[] LengthCalibrationAdjustment {
            get {
                return this.lengthCalibrationAdjustmentField;
            }
            set {
                this.lengthCalibrationAdjustmentField = value;
                this.RaisePropertyChanged("LengthCalibrationAdjustment");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public LengthCalibrationAdjustmentButtLogType LengthCalibrationAdjustmentButtLog {
            get {
                return this.lengthCalibrationAdjustmentButtLogField;
            }
            set {
                this.lengthCalibrationAdjustmentButtLogField = value;
                this.RaisePropertyChanged("LengthCalibrationAdjustmentButtLog");
            }
        }
    }
}
