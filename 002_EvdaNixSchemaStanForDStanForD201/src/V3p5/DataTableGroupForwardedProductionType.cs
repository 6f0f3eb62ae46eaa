using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    [Serializable()]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class DataTableGroupForwardedProductionType : DataTableGroupType, V2p1.IDataTableGroupProductionType, IDataTableGroupType, IDataTableGroupProductionType, V3p4.IDataTableGroupProductionType {
        IItemChoiceType IDataTableGroupProductionType.ItemElementName {
            get => Transform.To(ItemElementName);
            set => ItemElementName = Transform.To(value);
        }

        private string itemField;

        private ItemChoiceType itemElementNameField;

        [XmlElement("LocationKey", typeof(string), DataType = "positiveInteger", Order = 0)]
        [XmlElement("ObjectKey", typeof(string), DataType = "positiveInteger", Order = 0)]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }

        [XmlElement(Order = 1)]
        [XmlIgnore()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
                this.RaisePropertyChanged("ItemElementName");
            }
        }
    }
}
