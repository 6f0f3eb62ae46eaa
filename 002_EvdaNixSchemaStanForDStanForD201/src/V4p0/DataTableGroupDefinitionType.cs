namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    using System.Xml.Serialization;

    #pragma warning disable // Disable all warnings

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DataTableGroupDefinitionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private DataTableDefinitionType[] dataTableDefinitionField;
        
        private DataEnumDefinitionType[] dataEnumDefinitionField;
        
        private string tableGroupIDField;
        
        private string tableGroupNameField;
        
        private OutputDataLocationType outputDataLocationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DataTableDefinition", Order=0)]
        public DataTableDefinitionType[] DataTableDefinition {
            get {
                return this.dataTableDefinitionField;
            }
            set {
                this.dataTableDefinitionField = value;
                this.RaisePropertyChanged("DataTableDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DataEnumDefinition", Order=1)]
        public DataEnumDefinitionType[] DataEnumDefinition {
            get {
                return this.dataEnumDefinitionField;
            }
            set {
                this.dataEnumDefinitionField = value;
                this.RaisePropertyChanged("DataEnumDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OutputDataLocationType outputDataLocation {
            get {
                return this.outputDataLocationField;
            }
            set {
                this.outputDataLocationField = value;
                this.RaisePropertyChanged("outputDataLocation");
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
