namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LogMeasurementType : V2p1.ILogMeasurementType, System.ComponentModel.INotifyPropertyChanged {
        
        private LogDiameterType[] logDiameterField;
        
        private string logLengthField;
        
        private LogMeasurementCategoryType logMeasurementCategoryField;

        ILogDiameterType[] ILogMeasurementType.LogDiameter
        {
            get => this.LogDiameter;
            set => this.LogDiameter = value as LogDiameterType[];
        }

        ILogMeasurementCategoryType ILogMeasurementType.logMeasurementCategory
        {
            get => Transform.To(this.logMeasurementCategory);
            set => this.logMeasurementCategory = Transform.To(value);
        }

        [System.Xml.Serialization.XmlElementAttribute("LogDiameter", Order=0)]
        public LogDiameterType[] LogDiameter {
            get {
                return this.logDiameterField;
            }
            set {
                this.logDiameterField = value;
                this.RaisePropertyChanged("LogDiameter");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string LogLength {
            get {
                return this.logLengthField;
            }
            set {
                this.logLengthField = value;
                this.RaisePropertyChanged("LogLength");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LogMeasurementCategoryType logMeasurementCategory {
            get {
                return this.logMeasurementCategoryField;
            }
            set {
                this.logMeasurementCategoryField = value;
                this.RaisePropertyChanged("logMeasurementCategory");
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
