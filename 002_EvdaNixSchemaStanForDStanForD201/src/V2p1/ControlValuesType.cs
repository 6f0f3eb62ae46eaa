using System.Xml.Serialization;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ControlValuesType : IControlValuesType, System.ComponentModel.INotifyPropertyChanged
    {

        private SpeciesGroupDefinitionMachineType[] speciesGroupDefinitionField;
        
        private ProductDefinitionMachineType[] productDefinitionField;
        
        private ObjectDefinitionMachineType[] objectDefinitionField;
        
        private ControlStemSettingsType[] controlStemSettingsField;
        
        private StemHarvestingQualityControlType[] stemField;

        EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType[] IControlValuesType.SpeciesGroupDefinition { get => SpeciesGroupDefinition; set => SpeciesGroupDefinition = value as SpeciesGroupDefinitionMachineType[]; }

        EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineHarvestingQualityControlType[] EvdaNix.Schema.StanForD.StanForD2010.IControlValuesType.ProductDefinition { get => ProductDefinition; set => ProductDefinition = value as ProductDefinitionMachineType[]; }

        EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionMachineType[] EvdaNix.Schema.StanForD.StanForD2010.IControlValuesType.ObjectDefinition { get => ObjectDefinition; set => ObjectDefinition = value as ObjectDefinitionMachineType[]; }

        EvdaNix.Schema.StanForD.StanForD2010.IControlStemSettingsType[] EvdaNix.Schema.StanForD.StanForD2010.IControlValuesType.ControlStemSettings { get => ControlStemSettings; set => ControlStemSettings = value as ControlStemSettingsType[]; }

        EvdaNix.Schema.StanForD.StanForD2010.IStemHarvestingQualityControlType[] EvdaNix.Schema.StanForD.StanForD2010.IControlValuesType.Stem { get => Stem; set => Stem = value as StemHarvestingQualityControlType[]; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupDefinition", Order=0)]
        public SpeciesGroupDefinitionMachineType[] SpeciesGroupDefinition {
            get {
                return this.speciesGroupDefinitionField;
            }
            set {
                this.speciesGroupDefinitionField = value;
                this.RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductDefinition", Order=1)]
        public ProductDefinitionMachineType[] ProductDefinition {
            get {
                return this.productDefinitionField;
            }
            set {
                this.productDefinitionField = value;
                this.RaisePropertyChanged("ProductDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ObjectDefinition", Order=2)]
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
        [System.Xml.Serialization.XmlElementAttribute("ControlStemSettings", Order=3)]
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
        [System.Xml.Serialization.XmlElementAttribute("Stem", Order=4)]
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
