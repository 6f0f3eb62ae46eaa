using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    /// <remarks/>
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public partial class DataTableGroupForwardedProductionType : DataTableGroupType, IDataTableGroupProductionType {
        
        private string itemField;
        
        private ItemChoiceType itemElementNameField;

        EvdaNix.Schema.StanForD.StanForD2010.IItemChoiceType EvdaNix.Schema.StanForD.StanForD2010.IDataTableGroupProductionType.ItemElementName
        {
            get { return Transform.To(this.ItemElementName); }
            set { this.ItemElementName = Transform.To(value); }
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.IDataTableType[] IDataTableGroupType.DataTable
        {
            get { return this.DataTable; }
            set { this.DataTable = value as DataTableType[]; }
        }
        
        /// <remarks/>
        [XmlElement("LocationKey", typeof(string), DataType="positiveInteger", Order=0)]
        [XmlElement("ObjectKey", typeof(string), DataType="positiveInteger", Order=0)]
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
        
        /// <remarks/>
        [XmlElement(Order=1)]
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
