using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class DataTableGroupHarvestedProductionType : DataTableGroupType, IDataTableGroupHarvestedProductionType, IDataTableGroupType, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectKey {
        
        private string objectKeyField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
    }
}
