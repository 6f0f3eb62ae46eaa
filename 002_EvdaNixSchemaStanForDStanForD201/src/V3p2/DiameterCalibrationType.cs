namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DiameterCalibrationType : CommonCalibrationValuesType, StanForD2010.IDiameterCalibrationType {
        ICalibrationReasonType StanForD2010.IDiameterCalibrationType.DiameterCalibrationReason { get => Transform.To(DiameterCalibrationReason); set => DiameterCalibrationReason = Transform.To(value); }

        IDiameterCalibrationAdjustmentType[] StanForD2010.IDiameterCalibrationType.DiameterCalibrationAdjustment { get => DiameterCalibrationAdjustment; set => DiameterCalibrationAdjustment = value as DiameterCalibrationAdjustmentType[]; }

        private CalibrationReasonType diameterCalibrationReasonField;
        
        private string diameterCalibrationDescriptionField;
        
        private DiameterCalibrationAdjustmentType[] diameterCalibrationAdjustmentField;
        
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
}
