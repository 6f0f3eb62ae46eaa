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
    public class DataTableGroupHarvestedProductionType : DataTableGroupType,
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDataTableGroupHarvestedProductionType,
        IDataTableGroupHarvestedProductionType,
        IDataTableGroupType,
        IHasObjectKey,
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasObjectKey {
        private string objectKeyField;

        [XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                RaisePropertyChanged("ObjectKey");
            }
        }
    }
}
