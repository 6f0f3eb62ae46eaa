namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class ProductDefinitionForwardingDeliveryInstructionType : IProductDefinitionForwardingDeliveryInstructionType, System.ComponentModel.INotifyPropertyChanged
    {
        StanForD2010.IClassifiedProductDefinitionForwardingDeliveryInstructionType StanForD2010.IProductDefinitionForwardingDeliveryInstructionType.Item { get => Item; set => Item = value as ClassifiedProductDefinitionForwardingDeliveryInstructionType; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string ProductUserID { get => productUserIDField; set { productUserIDField = value; RaisePropertyChanged(nameof(ProductUserID)); } }

        [System.Xml.Serialization.XmlElementAttribute("ClassifiedProductDefinition", Order = 1)]
        public ClassifiedProductDefinitionForwardingDeliveryInstructionType Item { get => itemField; set { itemField = value; RaisePropertyChanged(nameof(Item)); } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

        private string                                                              productUserIDField;
        private ClassifiedProductDefinitionForwardingDeliveryInstructionType		    				itemField;
    }
}
