namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    using System.Xml.Serialization;
    using V3p0 = EvdaNix.Schema.StanForD.StanForD2010.V3p0;
    using System.ComponentModel;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ControlValuesType : V3p0.IControlValuesType, IControlValuesType, System.ComponentModel.INotifyPropertyChanged
    {
        private ProductDefinitionMachineHarvestingQualityControlType[] productDefinitionField;
        
        private ObjectDefinitionMachineType[] objectDefinitionField;
        
        private ControlStemSettingsType[] controlStemSettingsField;
        
        private StemHarvestingQualityControlType[] stemField;

        @IProductDefinitionMachineHarvestingQualityControlType[] IControlValuesType.ProductDefinition { get => ProductDefinition; set => ProductDefinition = value as ProductDefinitionMachineHarvestingQualityControlType[]; }

        @IObjectDefinitionMachineType[] IControlValuesType.ObjectDefinition { get => ObjectDefinition; set => ObjectDefinition = value as ObjectDefinitionMachineType[]; }

        @IControlStemSettingsType[] IControlValuesType.ControlStemSettings { get => ControlStemSettings; set => ControlStemSettings = value as ControlStemSettingsType[]; }

        @IStemHarvestingQualityControlType[] IControlValuesType.Stem { get => Stem; set => Stem = value as StemHarvestingQualityControlType[]; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductDefinition", Order=0)]
        public ProductDefinitionMachineHarvestingQualityControlType[] ProductDefinition {
            get {
                return this.productDefinitionField;
            }
            set {
                this.productDefinitionField = value;
                this.RaisePropertyChanged("ProductDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ObjectDefinition", Order=1)]
        public ObjectDefinitionMachineType[] ObjectDefinition {
            get {
                return this.objectDefinitionField;
            }
            set {
                this.objectDefinitionField = value;
                this.RaisePropertyChanged("ObjectDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ControlStemSettings", Order=2)]
        public ControlStemSettingsType[] ControlStemSettings {
            get {
                return this.controlStemSettingsField;
            }
            set {
                this.controlStemSettingsField = value;
                this.RaisePropertyChanged("ControlStemSettings");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Stem", Order=3)]
        public StemHarvestingQualityControlType[] Stem {
            get {
                return this.stemField;
            }
            set {
                this.stemField = value;
                this.RaisePropertyChanged("Stem");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
