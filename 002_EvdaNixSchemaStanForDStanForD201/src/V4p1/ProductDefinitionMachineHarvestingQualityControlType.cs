namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class ProductDefinitionMachineHarvestingQualityControlType : V4p0.IProductDefinitionMachineHarvestingQualityControlType, StanForD2010.IProductDefinitionMachineHarvestingQualityControlType, V4p0.IHasProductKey, StanForD2010.IHasProductKey, V4p0.IProductDefinitionType, System.ComponentModel.INotifyPropertyChanged
    {
        private ulong productKeyField;

        private object itemField;

        IProductDefinitionMachineHarvestingQualityControlItemType StanForD2010.IProductDefinitionMachineHarvestingQualityControlType.Item
        {
            get => this.Item as IProductDefinitionMachineHarvestingQualityControlItemType;
            set => this.Item = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ulong ProductKey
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

        [System.Xml.Serialization.XmlElementAttribute("ClassifiedProductDefinition", typeof(ClassifiedProductDefinitionMachineHarvestingQualityControlType), Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute("UnclassifiedProductDefinition", typeof(UnclassifiedProductDefinitionMachineType), Order = 1)]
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
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
