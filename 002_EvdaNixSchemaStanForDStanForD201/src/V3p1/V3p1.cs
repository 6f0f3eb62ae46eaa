namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MachineHarvestingQualityControlType : MachineWithHeadType, IMachineHarvestingQualityControlType, IHasSpeciesGroupDefinitionWithDetailsAndKeyType {
        
        private SpeciesGroupDefinitionWithDetailsAndKeyType[] speciesGroupDefinitionField;
        
        private object[] itemsField;

        ISpeciesGroupDefinitionWithDetailsAndKeyType[] IHasSpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupDefinition { get => SpeciesGroupDefinition; set => SpeciesGroupDefinition = value as SpeciesGroupDefinitionWithDetailsAndKeyType[]; }

        IMachineHarvestingQualityControlItemType[] StanForD2010.IMachineHarvestingQualityControlType.Items { get => StanForD2010.Transform.As<IMachineHarvestingQualityControlItemType>(this.Items); set => this.Items = value; }
        
        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupDefinition", Order=0)]
        public SpeciesGroupDefinitionWithDetailsAndKeyType[] SpeciesGroupDefinition {
            get {
                return this.speciesGroupDefinitionField;
            }
            set {
                this.speciesGroupDefinitionField = value;
                this.RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CalibrationValues", typeof(CalibrationValuesType), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("ControlValues", typeof(ControlValuesType), Order=1)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
            }
        }
    }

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LengthCalibrationType : CommonCalibrationValuesType, StanForD2010.ILengthCalibrationType {
        ICalibrationReasonType StanForD2010.ILengthCalibrationType.LengthCalibrationReason { get => Transform.To(LengthCalibrationReason); set => LengthCalibrationReason = Transform.To(value); }

        ILengthCalibrationAdjustmentType[] StanForD2010.ILengthCalibrationType.LengthCalibrationAdjustment { get => LengthCalibrationAdjustment; set => LengthCalibrationAdjustment = value as LengthCalibrationAdjustmentType[]; }

        ILengthCalibrationAdjustmentButtLogType StanForD2010.ILengthCalibrationType.LengthCalibrationAdjustmentButtLog { get => LengthCalibrationAdjustmentButtLog; set => LengthCalibrationAdjustmentButtLog = value as LengthCalibrationAdjustmentButtLogType; }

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class StemHarvestingQualityControlType : StemType, StanForD2010.IStemHarvestingQualityControlType {
        IControlMeasurementDefinitionType[] StanForD2010.IStemHarvestingQualityControlType.ControlMeasurementDefinition { get => ControlMeasurementDefinition; set => ControlMeasurementDefinition = value as ControlMeasurementDefinitionType[]; }

        IControlStemInfoType StanForD2010.IStemHarvestingQualityControlType.ControlStemInfo { get => ControlStemInfo; set => ControlStemInfo = value as ControlStemInfoType; }

        ISingleTreeProcessedStemHarvestingQualityControlType StanForD2010.IStemHarvestingQualityControlType.Item { get => Item; set => Item = value as SingleTreeProcessedStemHarvestingQualityControlType; }

        private ControlMeasurementDefinitionType[] controlMeasurementDefinitionField;
        
        private ControlStemInfoType controlStemInfoField;
        
        private SingleTreeProcessedStemHarvestingQualityControlType itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("ControlMeasurementDefinition", Order=0)]
        public ControlMeasurementDefinitionType[] ControlMeasurementDefinition {
            get {
                return this.controlMeasurementDefinitionField;
            }
            set {
                this.controlMeasurementDefinitionField = value;
                this.RaisePropertyChanged("ControlMeasurementDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ControlStemInfoType ControlStemInfo {
            get {
                return this.controlStemInfoField;
            }
            set {
                this.controlStemInfoField = value;
                this.RaisePropertyChanged("ControlStemInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SingleTreeProcessedStem", Order=2)]
        public SingleTreeProcessedStemHarvestingQualityControlType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
    }
}
