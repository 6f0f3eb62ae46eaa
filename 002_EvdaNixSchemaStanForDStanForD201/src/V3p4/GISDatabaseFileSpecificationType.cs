namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class GISDatabaseFileSpecificationType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string columnNameObjectField;
        
        private string columnNameSubObjectField;
        
        private string columnNameFeatureField;
        
        private string columnNameIDField;
        
        private string columnNameDescriptionField;
        
        private string columnNameTreatmentField;
        
        private string columnNameMarkedField;
        
        private string columnNameWarningField;
        
        private string columnNameWarningDistanceField;
        
        private string columnNameFormatIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ColumnNameObject {
            get {
                return this.columnNameObjectField;
            }
            set {
                this.columnNameObjectField = value;
                this.RaisePropertyChanged("ColumnNameObject");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ColumnNameSubObject {
            get {
                return this.columnNameSubObjectField;
            }
            set {
                this.columnNameSubObjectField = value;
                this.RaisePropertyChanged("ColumnNameSubObject");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ColumnNameFeature {
            get {
                return this.columnNameFeatureField;
            }
            set {
                this.columnNameFeatureField = value;
                this.RaisePropertyChanged("ColumnNameFeature");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ColumnNameID {
            get {
                return this.columnNameIDField;
            }
            set {
                this.columnNameIDField = value;
                this.RaisePropertyChanged("ColumnNameID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ColumnNameDescription {
            get {
                return this.columnNameDescriptionField;
            }
            set {
                this.columnNameDescriptionField = value;
                this.RaisePropertyChanged("ColumnNameDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string ColumnNameTreatment {
            get {
                return this.columnNameTreatmentField;
            }
            set {
                this.columnNameTreatmentField = value;
                this.RaisePropertyChanged("ColumnNameTreatment");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string ColumnNameMarked {
            get {
                return this.columnNameMarkedField;
            }
            set {
                this.columnNameMarkedField = value;
                this.RaisePropertyChanged("ColumnNameMarked");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string ColumnNameWarning {
            get {
                return this.columnNameWarningField;
            }
            set {
                this.columnNameWarningField = value;
                this.RaisePropertyChanged("ColumnNameWarning");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string ColumnNameWarningDistance {
            get {
                return this.columnNameWarningDistanceField;
            }
            set {
                this.columnNameWarningDistanceField = value;
                this.RaisePropertyChanged("ColumnNameWarningDistance");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string ColumnNameFormatID {
            get {
                return this.columnNameFormatIDField;
            }
            set {
                this.columnNameFormatIDField = value;
                this.RaisePropertyChanged("ColumnNameFormatID");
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
