namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DataTableGroupOperationalMonitoringType : DataTableGroupType, IDataTableGroupOperationalMonitoringType {
        
        private ulong itemField;
        
        private ItemChoiceType1 itemElementNameField;

        IItemChoiceType1 IDataTableGroupOperationalMonitoringType.ItemElementName { get => Transform.To(ItemElementName); set => ItemElementName = Transform.To(value); }
        
        public DataTableGroupOperationalMonitoringType() {
        }

        public DataTableGroupOperationalMonitoringType(V2p1.IDataTableGroupOperationalMonitoringType x) : base(x) {
            Item = Transform.To<ulong>(x.Item);
            ItemElementName = Transform.To(x.ItemElementName);
        }

        public DataTableGroupOperationalMonitoringType(V4p0.IDataTableGroupOperationalMonitoringType x) : base(x) {
            Item = x.Item;
            ItemElementName = Transform.To(x.ItemElementName);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ObjectKey", typeof(ulong), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ShifKey", typeof(ulong), Order=0)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName {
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
