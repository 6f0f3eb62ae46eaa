using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class ProductDefinitionMachineHarvestedProductionType : INotifyPropertyChanged, V2p1.IProductDefinitionMachineHarvestedProductionType, IProductDefinitionMachineHarvestedProductionType
    {
        private string productKeyField;

        private object itemField;

        #region Implementation of IProductDefinitionMachineHarvestedProductionType
        IProductDefinitionMachineHarvestedProductionItemType IProductDefinitionMachineHarvestedProductionType.Item { get => Item as IProductDefinitionMachineHarvestedProductionItemType; set => Item = value; }
        #endregion

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger", Order = 0)]
        public string ProductKey
        {
            get
            {
                return this.productKeyField;
            }
            set
            {
                this.productKeyField = value;
                RaisePropertyChanged("ProductKey");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ClassifiedProductDefinition", typeof(ClassifiedProductDefinitionMachineHarvestedProductionType), Order = 1)]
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
                RaisePropertyChanged("Item");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
