namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public partial class SparePartsType : ISparePartsType, System.ComponentModel.INotifyPropertyChanged
    {
        private string sparePartIdentityField;

        private string sparePartDescriptionField;

        private string sparePartsNoOfItemsField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string SparePartIdentity
        {
            get
            {
                return this.sparePartIdentityField;
            }
            set
            {
                this.sparePartIdentityField = value;
                this.RaisePropertyChanged("SparePartIdentity");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string SparePartDescription
        {
            get
            {
                return this.sparePartDescriptionField;
            }
            set
            {
                this.sparePartDescriptionField = value;
                this.RaisePropertyChanged("SparePartDescription");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 2)]
        public string SparePartsNoOfItems
        {
            get
            {
                return this.sparePartsNoOfItemsField;
            }
            set
            {
                this.sparePartsNoOfItemsField = value;
                this.RaisePropertyChanged("SparePartsNoOfItems");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
