namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class ProductDefinitionMachineForwardedProductionType : IProductDefinitionMachineForwardedProductionType, System.ComponentModel.INotifyPropertyChanged
    {
        IProductDefinitionMachineForwardedProductionItemType StanForD2010.IProductDefinitionMachineForwardedProductionType.Item { get => Item as StanForD2010.V3p0.IProductDefinitionMachineForwardedProductionItemType; set => Item = value; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ulong ProductKey { get => productKeyField; set { productKeyField = value; RaisePropertyChanged(nameof(ProductKey)); } }

        [System.Xml.Serialization.XmlElementAttribute("ClassifiedProductDefinition", typeof(ClassifiedProductDefinitionMachineForwardedProductionType), Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute("UnclassifiedProductDefinition", typeof(UnclassifiedProductDefinitionMachineType), Order = 1)]
        public object Item { get => itemField; set { itemField = value; RaisePropertyChanged(nameof(Item)); } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

        private ulong                   productKeyField;
        private object                  itemField;
    }
}
