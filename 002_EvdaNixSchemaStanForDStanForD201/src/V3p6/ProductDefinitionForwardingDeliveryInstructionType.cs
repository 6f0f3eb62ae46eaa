using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class ProductDefinitionForwardingDeliveryInstructionType :
        V2p1.IProductDefinitionForwardingDeliveryInstructionType,
        IProductDefinitionForwardingDeliveryInstructionType,
        IHasProductUserID,
        V2p1.IHasProductUserID,
        INotifyPropertyChanged
    {
        private UserIDType productUserIDField;
        private ClassifiedProductDefinitionForwardingDeliveryInstructionType itemField;

        [XmlElement(Order=0)]
        public UserIDType ProductUserID
        {
            get
            {
                return productUserIDField;
            }
            set
            {
                productUserIDField = value;
                RaisePropertyChanged("ProductUserID");
            }
        }

        [XmlElement("ClassifiedProductDefinition", Order=1)]
        public ClassifiedProductDefinitionForwardingDeliveryInstructionType Item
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

        IClassifiedProductDefinitionForwardingDeliveryInstructionType IProductDefinitionForwardingDeliveryInstructionType.Item
        {
            get { return Item; }
            set { Item = value as ClassifiedProductDefinitionForwardingDeliveryInstructionType; }
        }

        V2p1.IUserIDType V2p1.IHasProductUserID.ProductUserID
        {
            get { return ProductUserID; }
            set { ProductUserID = value as UserIDType; }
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
