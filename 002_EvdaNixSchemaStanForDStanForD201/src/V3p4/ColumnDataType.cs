namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ColumnDataType : IColumnDataType, System.ComponentModel.INotifyPropertyChanged {
        
        private string columnIDField;
        
        private string columnNameField;
        
        private string columnOrderField;
        
        private string cellIDField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string columnID {
            get {
                return this.columnIDField;
            }
            set {
                this.columnIDField = value;
                this.RaisePropertyChanged("columnID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string columnName {
            get {
                return this.columnNameField;
            }
            set {
                this.columnNameField = value;
                this.RaisePropertyChanged("columnName");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string columnOrder {
            get {
                return this.columnOrderField;
            }
            set {
                this.columnOrderField = value;
                this.RaisePropertyChanged("columnOrder");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cellID {
            get {
                return this.cellIDField;
            }
            set {
                this.cellIDField = value;
                this.RaisePropertyChanged("cellID");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
