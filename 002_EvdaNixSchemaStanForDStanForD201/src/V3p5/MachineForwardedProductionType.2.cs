namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MachineForwardedProductionType : MachineType {
        
        private SpeciesGroupDefinitionForwardedProductionType[] speciesGroupDefinitionField;
        
        private ProductDefinitionMachineForwardedProductionType[] productDefinitionField;
        
        private ObjectDefinitionMachineType[] objectDefinitionField;
        
        private LocationDefinitionMachineType[] locationDefinitionField;
        
        private DeliveryDefinitionWithDetailsType[] deliveryDefinitionField;
        
        private LoadType[] loadField;
        
        private ForwardingStatusType[] forwardingStatusField;
        
        private ScaleDefinitionType[] scaleDefinitionField;
        
        private DataTableGroupForwardedProductionType[] userDefinedDataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupDefinition", Order=0)]
        public SpeciesGroupDefinitionForwardedProductionType[] SpeciesGroupDefinition {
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
        public ProductDefinitionMachineForwardedProductionType[] ProductDefinition {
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
        [System.Xml.Serialization.XmlElementAttribute("LocationDefinition", Order=3)]
        public LocationDefinitionMachineType[] LocationDefinition {
            get {
                return this.locationDefinitionField;
            }
            set {
                this.locationDefinitionField = value;
                this.RaisePropertyChanged("LocationDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeliveryDefinition", Order=4)]
        public DeliveryDefinitionWithDetailsType[] DeliveryDefinition {
            get {
                return this.deliveryDefinitionField;
            }
            set {
                this.deliveryDefinitionField = value;
                this.RaisePropertyChanged("DeliveryDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Load", Order=5)]
        public LoadType[] Load {
            get {
                return this.loadField;
            }
            set {
                this.loadField = value;
                this.RaisePropertyChanged("Load");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ForwardingStatus", Order=6)]
        public ForwardingStatusType[] ForwardingStatus {
            get {
                return this.forwardingStatusField;
            }
            set {
                this.forwardingStatusField = value;
                this.RaisePropertyChanged("ForwardingStatus");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ScaleDefinition", Order=7)]
        public ScaleDefinitionType[] ScaleDefinition {
            get {
                return this.scaleDefinitionField;
            }
            set {
                this.scaleDefinitionField = value;
                this.RaisePropertyChanged("ScaleDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DataTableGroup", IsNullable=false)]
        public DataTableGroupForwardedProductionType[] UserDefinedData {
            get {
                return this.userDefinedDataField;
            }
            set {
                this.userDefinedDataField = value;
                this.RaisePropertyChanged("UserDefinedData");
            }
        }
    }
}
