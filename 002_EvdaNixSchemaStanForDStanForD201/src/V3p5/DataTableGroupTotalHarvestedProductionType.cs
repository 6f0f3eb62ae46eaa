namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DataTableGroupTotalHarvestedProductionType : DataTableGroupType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDataTableGroupTotalHarvestedProductionType, IDataTableGroupTotalHarvestedProductionType, IDataTableGroupType, IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasObjectKey {
        StanForD2010.IDataTableType[] V2p1.IDataTableGroupTotalHarvestedProductionType.DataTable
        {
            get { return DataTable; }
            set { DataTable = value as DataTableType[]; }
        }
        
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
