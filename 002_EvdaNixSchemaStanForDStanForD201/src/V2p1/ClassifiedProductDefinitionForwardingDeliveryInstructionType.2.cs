namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ClassifiedProductDefinitionForwardingDeliveryInstructionType : CommonProductDefinitionForwardingDeliveryInstructionType {
        
        private System.DateTime productCreationDateField;
        
        private bool productCreationDateFieldSpecified;
        
        private string productPresentationOrderField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime ProductCreationDate {
            get {
                return this.productCreationDateField;
            }
            set {
                this.productCreationDateField = value;
                this.RaisePropertyChanged("ProductCreationDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProductCreationDateSpecified {
            get {
                return this.productCreationDateFieldSpecified;
            }
            set {
                this.productCreationDateFieldSpecified = value;
                this.RaisePropertyChanged("ProductCreationDateSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string ProductPresentationOrder {
            get {
                return this.productPresentationOrderField;
            }
            set {
                this.productPresentationOrderField = value;
                this.RaisePropertyChanged("ProductPresentationOrder");
            }
        }
    }
}
