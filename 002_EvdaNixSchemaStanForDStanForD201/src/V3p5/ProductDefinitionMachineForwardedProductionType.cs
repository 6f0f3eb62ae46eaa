using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class ProductDefinitionMachineForwardedProductionType :
        V2p1.IProductDefinitionMachineForwardedProductionType, V2p1.IHasProductKey,
        IHasProductKey, IProductDefinitionMachineForwardedProductionType,
        INotifyPropertyChanged
    {
        private string productKeyField;
        private object itemField;

        [XmlElement(DataType="nonNegativeInteger", Order=0)]
        public string ProductKey
        {
            get
            {
                return productKeyField;
            }
            set
            {
                productKeyField = value;
                RaisePropertyChanged("ProductKey");
            }
        }

        [XmlElement("ClassifiedProductDefinition", typeof(ClassifiedProductDefinitionMachineForwardedProductionType), Order=1)]
        [XmlElement("UnclassifiedProductDefinition", typeof(UnclassifiedProductDefinitionMachineType), Order=1)]
        public object Item
        {
            get
            {
                return itemField;
            }
            set
            {
                itemField = value;
                RaisePropertyChanged("Item");
            }
        }

        IProductDefinitionMachineForwardedProductionItemType IProductDefinitionMachineForwardedProductionType.Item
        {
            get { return Item as V3p0.IProductDefinitionMachineForwardedProductionItemType; }
            set { Item = value; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
