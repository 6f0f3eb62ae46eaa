namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MachineHarvestingQualityControlType : MachineWithHeadType, IMachineHarvestingQualityControlType {
        
        private SpeciesGroupDefinitionWithDetailsAndKeyType[] speciesGroupDefinitionField;
        
        private object[] itemsField;

        IMachineHarvestingQualityControlItemType[] IMachineHarvestingQualityControlType.Items { get => EvdaNix.Schema.StanForD.StanForD2010.Transform.As<IMachineHarvestingQualityControlItemType>(this.Items); set => this.Items = value; }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
    
    /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
    
    /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
