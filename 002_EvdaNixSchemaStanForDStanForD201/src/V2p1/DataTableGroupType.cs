namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class DataTableGroupType : IDataTableGroupType, System.ComponentModel.INotifyPropertyChanged {
        
        private DataTableType[] dataTableField;
        
        private string tableGroupIDField;
        
        private string tableGroupNameField;

        public DataTableGroupType() {
        }

        public DataTableGroupType(IDataTableGroupType x) {
            this.DataTable = Transform.To(x.DataTable);
            this.tableGroupID = x.tableGroupID;
            this.tableGroupName = x.tableGroupName;
        }

        IDataTableType[] IDataTableGroupType.DataTable { get => DataTable; set => DataTable = value as DataTableType[]; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DataTable", Order=0)]
        public DataTableType[] DataTable {
            get {
                return this.dataTableField;
            }
            set {
                this.dataTableField = value;
                this.RaisePropertyChanged("DataTable");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string tableGroupID {
            get {
                return this.tableGroupIDField;
            }
            set {
                this.tableGroupIDField = value;
                this.RaisePropertyChanged("tableGroupID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tableGroupName {
            get {
                return this.tableGroupNameField;
            }
            set {
                this.tableGroupNameField = value;
                this.RaisePropertyChanged("tableGroupName");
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
