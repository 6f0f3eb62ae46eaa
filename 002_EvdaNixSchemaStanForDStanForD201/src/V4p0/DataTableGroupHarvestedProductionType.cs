namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DataTableGroupHarvestedProductionType : DataTableGroupType, StanForD.StanForD2010.V4p0.IDataTableGroupHarvestedProductionType, IDataTableGroupType, StanForD.StanForD2010.IHasObjectKey, StanForD.StanForD2010.V4p0.IHasObjectKey {
        
        private ulong objectKeyField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ulong ObjectKey {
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
