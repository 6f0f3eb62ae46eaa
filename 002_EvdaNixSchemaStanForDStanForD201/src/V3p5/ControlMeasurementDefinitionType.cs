namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    using System.Xml.Serialization;
    using EvdaNix.Schema.StanForD.StanForD2010.V2p1;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ControlMeasurementDefinitionType : object, IControlMeasurementDefinitionType, System.ComponentModel.INotifyPropertyChanged {
        
        private ContactInformationType measurerField;
        
        private string caliperApplicationField;
        
        private string caliperIDField;
        
        private LogMeasurementCategoryType logMeasurementCategoryField;

        IContactInformationType V2p1.IControlMeasurementDefinitionType.Measurer {
            get => Measurer;
            set => Measurer = value as ContactInformationType;
        }

        ILogMeasurementCategoryType StanForD2010.IControlMeasurementDefinitionType.logMeasurementCategory {
            get => Transform.To(logMeasurementCategory);
            set => logMeasurementCategory = Transform.To(value);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ContactInformationType Measurer {
            get {
                return this.measurerField;
            }
            set {
                this.measurerField = value;
                this.RaisePropertyChanged("Measurer");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CaliperApplication {
            get {
                return this.caliperApplicationField;
            }
            set {
                this.caliperApplicationField = value;
                this.RaisePropertyChanged("CaliperApplication");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CaliperID {
            get {
                return this.caliperIDField;
            }
            set {
                this.caliperIDField = value;
                this.RaisePropertyChanged("CaliperID");
            }
        }
        
        /// <remarks/>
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
        
        public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler? propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
