namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ProductDefinitionMachineMachineHarvestedProductionType : IProductDefinitionMachineHarvestedProductionType, IHasProductKey, EvdaNix.Schema.StanForD.StanForD2010.IHasProductKey, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineHarvestedProductionType, IProductDefinitionType, System.ComponentModel.INotifyPropertyChanged {
        
        private string productKeyField;
        
        private object itemField;

        EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineHarvestedProductionItemType EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineHarvestedProductionType.Item {
            get {
                return Item as IProductDefinitionMachineHarvestedProductionItemType;
            }
            set {
                Item = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string ProductKey {
            get {
                return this.productKeyField;
            }
            set {
                this.productKeyField = value;
                this.RaisePropertyChanged("ProductKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ClassifiedProductDefinition", typeof(ClassifiedProductDefinitionMachineHarvestedProductionType), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("UnclassifiedProductDefinition", typeof(UnclassifiedProductDefinitionMachineType), Order=1)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
