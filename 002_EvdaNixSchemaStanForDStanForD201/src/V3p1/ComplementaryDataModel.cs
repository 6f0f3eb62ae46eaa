#pragma warning disable 1591

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class DeliveryDefinitionForwardingDeliveryInstructionType : CommonDeliveryDefinitionType {
        
        private UserIDType[] productUserIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("ProductUserID", Order=0)]
        public UserIDType[] ProductUserID {
            get {
                return this.productUserIDField;
            }
            set {
                this.productUserIDField = value;
                this.RaisePropertyChanged("ProductUserID");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class MachineForwardedProductionType : MachineType {
        
        private SpeciesGroupDefinitionForwardedProductionType[] speciesGroupDefinitionField;
        
        private ProductDefinitionMachineForwardedProductionType[] productDefinitionField;
        
        private ObjectDefinitionMachineType[] objectDefinitionField;
        
        private LocationDefinitionMachineType[] locationDefinitionField;
        
        private DeliveryDefinitionWithDetailsType[] deliveryDefinitionField;
        
        private LoadType[] loadField;
        
        private ForwardingStatusType[] forwardingStatusField;
        
        private ScaleDefinitionType[] scaleDefinitionField;
        
        private DataTableGroupForwardedProductionType[] userDefinedDataField;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class LocationDefinitionMachineType : CommonLocationDefinitionType {
        
        private string locationKeyField;
        
        private string objectKeyField;
        
        private string subObjectKeyField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string LocationKey {
            get {
                return this.locationKeyField;
            }
            set {
                this.locationKeyField = value;
                this.RaisePropertyChanged("LocationKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class LocationDefinitionType : CommonLocationDefinitionType {
        
        private ModificationDateType modificationDateField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ModificationDateType ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
                this.RaisePropertyChanged("ModificationDate");
            }
        }
    }
}
#pragma warning restore 1591
