namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ControlMeasurementDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.V3p6.IControlMeasurementDefinitionType, IControlMeasurementDefinitionType, INotifyPropertyChanged {
        
        private MeasurerType measurerField;
        
        private string caliperApplicationField;
        
        private string caliperIDField;
        
        private LogMeasurementCategoryType logMeasurementCategoryField;

        IMeasurerType EvdaNix.Schema.StanForD.StanForD2010.V3p6.IControlMeasurementDefinitionType.Measurer {
            get => Measurer;
            set => Measurer = value as MeasurerType;
        }

        ILogMeasurementCategoryType IControlMeasurementDefinitionType.logMeasurementCategory {
            get => logMeasurementCategory.To();
            set=>logMeasurementCategory=value.To();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MeasurerType Measurer {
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
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
