using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class ProductDefinitionMachineHarvestedProductionType :
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.IProductDefinitionMachineHarvestedProductionType,
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasProductKey,
        IHasProductKey,
        IProductDefinitionMachineHarvestedProductionType,
        IProductDefinitionType, INotifyPropertyChanged
    {
        private string productKeyField;

        private object itemField;

        IProductDefinitionMachineHarvestedProductionItemType IProductDefinitionMachineHarvestedProductionType.Item {
            get => Item as IProductDefinitionMachineHarvestedProductionItemType;
            set => Item = value;
        }

        [XmlElement(DataType="nonNegativeInteger", Order=0)]
        public string ProductKey {
            get {
                return this.productKeyField;
            }
            set {
                this.productKeyField = value;
                RaisePropertyChanged("ProductKey");
            }
        }

        [XmlElement("ClassifiedProductDefinition", typeof(ClassifiedProductDefinitionMachineHarvestedProductionType), Order=1)]
        [XmlElement("UnclassifiedProductDefinition", typeof(UnclassifiedProductDefinitionMachineType), Order=1)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                RaisePropertyChanged("Item");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
