namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineTotalHarvestedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineHarvestingQualityControlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProductDefinitionWithDetailsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionProductInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineHarvestedProductionType))]
    public partial class ProductDefinitionWithCommonDetailsType : CommonProductDefinitionType {
        
        private DiameterDefinitionType diameterDefinitionField;
        
        private LengthDefinitionType lengthDefinitionField;
        
        private PriceDefinitionType priceDefinitionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DiameterDefinitionType DiameterDefinition {
            get {
                return this.diameterDefinitionField;
            }
            set {
                this.diameterDefinitionField = value;
                this.RaisePropertyChanged("DiameterDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LengthDefinitionType LengthDefinition {
            get {
                return this.lengthDefinitionField;
            }
            set {
                this.lengthDefinitionField = value;
                this.RaisePropertyChanged("LengthDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PriceDefinitionType PriceDefinition {
            get {
                return this.priceDefinitionField;
            }
            set {
                this.priceDefinitionField = value;
                this.RaisePropertyChanged("PriceDefinition");
            }
        }
    }
}
