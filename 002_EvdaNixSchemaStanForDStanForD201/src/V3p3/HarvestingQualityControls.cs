#pragma warning disable 1591

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class MachineHarvestingQualityControlType : MachineWithHeadType, IMachineHarvestingQualityControlType, IHasSpeciesGroupDefinitionWithDetailsAndKeyType {
        
        private SpeciesGroupDefinitionWithDetailsAndKeyType[] speciesGroupDefinitionField;

        private object[] itemsField;

        ISpeciesGroupDefinitionWithDetailsAndKeyType[] IHasSpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupDefinition { get => SpeciesGroupDefinition; set => SpeciesGroupDefinition = value as SpeciesGroupDefinitionWithDetailsAndKeyType[]; }

        IMachineHarvestingQualityControlItemType[] StanForD2010.IMachineHarvestingQualityControlType.Items { get => StanForD2010.Transform.As<IMachineHarvestingQualityControlItemType>(this.Items); set => this.Items = value; }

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
    [System.Xml.Serialization.XmlType(Namespace="urn:skogforsk:stanford2010")]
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
}

#pragma warning restore 1591
