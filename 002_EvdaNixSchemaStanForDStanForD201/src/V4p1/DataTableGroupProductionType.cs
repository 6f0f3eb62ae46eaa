namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DataTableGroupProductionType : DataTableGroupType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDataTableGroupProductionType, IDataTableGroupProductionType, IDataTableGroupType {
        
        private ulong itemField;
        
        private ItemChoiceType itemElementNameField;
        
        IItemChoiceType IDataTableGroupProductionType.ItemElementName {
            get {
                return Transform.To(this.ItemElementName);
            }
            set {
                this.ItemElementName = Transform.To(value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LocationKey", typeof(ulong), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObjectKey", typeof(ulong), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public ulong Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
                this.RaisePropertyChanged("ItemElementName");
            }
        }
    }
}
