using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{


    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ProductDefinitionMachineForwardedProductionType : IProductDefinitionMachineForwardedProductionType, INotifyPropertyChanged {
        private string productKeyField;

        private object itemField;

        #region Private Interface implementations
        StanForD2010.IProductDefinitionMachineForwardedProductionItemType StanForD2010.IProductDefinitionMachineForwardedProductionType.Item { get => Item as StanForD2010.IProductDefinitionMachineForwardedProductionItemType; set => Item = value; }
        #endregion


        /// <remarks/>
        [XmlElementAttribute(Order=0, DataType="nonNegativeInteger")]
        public string ProductKey {
            get {
                return this.productKeyField;
            }
            set {
                this.productKeyField = value;
                this.RaisePropertyChanged("ProductKey");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("ClassifiedProductDefinition", typeof(CommonProductDefinitionMachineType), Order=1)]
        [XmlElementAttribute("UnclassifiedProductDefinition", typeof(UnclassifiedProductDefinitionMachineType), Order=1)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
