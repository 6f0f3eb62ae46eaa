using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ControlMeasurementDefinitionType : IControlMeasurementDefinitionType, System.ComponentModel.INotifyPropertyChanged {
        
        private ContactInformationType measurerField;
        
        private string caliperApplicationField;
        
        private string caliperIDField;
        
        private LogMeasurementCategoryType logMeasurementCategoryField;
        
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

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        ILogMeasurementCategoryType EvdaNix.Schema.StanForD.StanForD2010.IControlMeasurementDefinitionType.logMeasurementCategory
        {
            get => Transform.To(this.logMeasurementCategory);
            set => this.logMeasurementCategory = Transform.To(value);
        }
    }
}
