namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class SparePartsType : Object, ISparePartsType, INotifyPropertyChanged
    {
        
        private string sparePartIdentityField;
        
        private string sparePartDescriptionField;
        
        private string sparePartsNoOfItemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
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
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
