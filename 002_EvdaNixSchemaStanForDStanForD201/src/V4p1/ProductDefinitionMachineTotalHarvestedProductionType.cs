namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class ProductDefinitionMachineTotalHarvestedProductionType : IProductDefinitionMachineTotalHarvestedProductionType, IHasProductKey, IProductDefinitionType, System.ComponentModel.INotifyPropertyChanged
    {
        
        private ulong productKeyField;
        
        private object itemField;

        #region Interface members
        IProductDefinitionMachineTotalHarvestedProductionTypeItem IProductDefinitionMachineTotalHarvestedProductionType.Item { get => Item as IProductDefinitionMachineTotalHarvestedProductionTypeItem; set => Item = value; }
        #endregion
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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

        [System.Xml.Serialization.XmlElementAttribute("ClassifiedProductDefinition", typeof(ClassifiedProductDefinitionMachineTotalHarvestedProductionType), Order=1)]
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
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
