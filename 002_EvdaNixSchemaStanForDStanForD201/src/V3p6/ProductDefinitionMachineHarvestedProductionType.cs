namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ProductDefinitionMachineHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.IProductDefinitionMachineHarvestedProductionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasProductKey, IHasProductKey, IProductDefinitionMachineHarvestedProductionType, IProductDefinitionType, System.ComponentModel.INotifyPropertyChanged
    {
        private string productKeyField;
        private object itemField;
        IProductDefinitionMachineHarvestedProductionItemType IProductDefinitionMachineHarvestedProductionType.Item { get => Item as IProductDefinitionMachineHarvestedProductionItemType; set => Item = value; }
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string ProductKey
        {
            get
            {
                return this.productKeyField;
            }
            set
            {
                this.productKeyField = value;
                this.RaisePropertyChanged("ProductKey");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ClassifiedProductDefinition", typeof(ClassifiedProductDefinitionMachineHarvestedProductionType), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("UnclassifiedProductDefinition", typeof(UnclassifiedProductDefinitionMachineType), Order=1)]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
