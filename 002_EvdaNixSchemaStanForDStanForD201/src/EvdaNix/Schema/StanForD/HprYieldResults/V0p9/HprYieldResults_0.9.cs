namespace EvdaNix.Schema.StanForD.HprYieldResults.V0p9 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("hprYield", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class hprYieldCalcType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageHeaderType hprYieldHeaderField;
        
        private hprYieldCalcTypeBatchDefinition batchDefinitionField;
        
        private StemYieldCalcType[] stemsField;
        
        private hprYieldResultsType totalResultsField;
        
        private SubObjectDefinitionYieldCalcType[] calculationAreaResultsField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MessageHeaderType hprYieldHeader {
            get {
                return this.hprYieldHeaderField;
            }
            set {
                this.hprYieldHeaderField = value;
                this.RaisePropertyChanged("hprYieldHeader");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public hprYieldCalcTypeBatchDefinition BatchDefinition {
            get {
                return this.batchDefinitionField;
            }
            set {
                this.batchDefinitionField = value;
                this.RaisePropertyChanged("BatchDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Stem", IsNullable=false)]
        public StemYieldCalcType[] Stems {
            get {
                return this.stemsField;
            }
            set {
                this.stemsField = value;
                this.RaisePropertyChanged("Stems");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public hprYieldResultsType TotalResults {
            get {
                return this.totalResultsField;
            }
            set {
                this.totalResultsField = value;
                this.RaisePropertyChanged("TotalResults");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CalculationAreaResults", Order=4)]
        public SubObjectDefinitionYieldCalcType[] CalculationAreaResults {
            get {
                return this.calculationAreaResultsField;
            }
            set {
                this.calculationAreaResultsField = value;
                this.RaisePropertyChanged("CalculationAreaResults");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MessageHeaderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime creationDateField;
        
        private string applicationVersionCreatedField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime CreationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
                this.RaisePropertyChanged("CreationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ApplicationVersionCreated {
            get {
                return this.applicationVersionCreatedField;
            }
            set {
                this.applicationVersionCreatedField = value;
                this.RaisePropertyChanged("ApplicationVersionCreated");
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
