namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DiameterCalibrationType : CommonCalibrationValuesType, IDiameterCalibrationType {
        
        private CalibrationReasonType diameterCalibrationReasonField;
        
        private string diameterCalibrationDescriptionField;
        
        private DiameterCalibrationAdjustmentType[] diameterCalibrationAdjustmentField;

        ICalibrationReasonType IDiameterCalibrationType.DiameterCalibrationReason { get => Transform.To(DiameterCalibrationReason); set => DiameterCalibrationReason = Transform.To(value); }
        IDiameterCalibrationAdjustmentType[] IDiameterCalibrationType.DiameterCalibrationAdjustment { get => DiameterCalibrationAdjustment; set => DiameterCalibrationAdjustment = value as DiameterCalibrationAdjustmentType[]; }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CalibrationReasonType DiameterCalibrationReason {
            get {
                return this.diameterCalibrationReasonField;
            }
            set {
                this.diameterCalibrationReasonField = value;
                this.RaisePropertyChanged("DiameterCalibrationReason");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string DiameterCalibrationDescription {
            get {
                return this.diameterCalibrationDescriptionField;
            }
            set {
                this.diameterCalibrationDescriptionField = value;
                this.RaisePropertyChanged("DiameterCalibrationDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DiameterCalibrationAdjustment", Order=2)]
        public DiameterCalibrationAdjustmentType[] DiameterCalibrationAdjustment {
            get {
                return this.diameterCalibrationAdjustmentField;
            }
            set {
                this.diameterCalibrationAdjustmentField = value;
                this.RaisePropertyChanged("DiameterCalibrationAdjustment");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LengthCalibrationType : CommonCalibrationValuesType, ILengthCalibrationType {
        
        private CalibrationReasonType lengthCalibrationReasonField;
        
        private string lengthCalibrationDescriptionField;
        
        private LengthCalibrationAdjustmentType[] lengthCalibrationAdjustmentField;
        
        private LengthCalibrationAdjustmentButtLogType lengthCalibrationAdjustmentButtLogField;

        ICalibrationReasonType ILengthCalibrationType.LengthCalibrationReason { get => Transform.To(LengthCalibrationReason); set => LengthCalibrationReason = Transform.To(value); }
        ILengthCalibrationAdjustmentType[] ILengthCalibrationType.LengthCalibrationAdjustment { get => LengthCalibrationAdjustment; set => LengthCalibrationAdjustment = value as LengthCalibrationAdjustmentType[]; }
        ILengthCalibrationAdjustmentButtLogType ILengthCalibrationType.LengthCalibrationAdjustmentButtLog { get => LengthCalibrationAdjustmentButtLog; set => LengthCalibrationAdjustmentButtLog = value as LengthCalibrationAdjustmentButtLogType; }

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
