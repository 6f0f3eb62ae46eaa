using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ControlLogDiameterType : IControlLogDiameterType, System.ComponentModel.INotifyPropertyChanged {
        
        private string diameterPositionField;
        
        private ControlLogDiameterCategoryType controlLogDiameterCategoryField;
        
        private DiameterMeasurementCategory diameterMeasurementCategoryField;
        
        private string diameterPositionCaliperField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string diameterPosition {
            get {
                return this.diameterPositionField;
            }
            set {
                this.diameterPositionField = value;
                this.RaisePropertyChanged("diameterPosition");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ControlLogDiameterCategoryType controlLogDiameterCategory {
            get {
                return this.controlLogDiameterCategoryField;
            }
            set {
                this.controlLogDiameterCategoryField = value;
                this.RaisePropertyChanged("controlLogDiameterCategory");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DiameterMeasurementCategory diameterMeasurementCategory {
            get {
                return this.diameterMeasurementCategoryField;
            }
            set {
                this.diameterMeasurementCategoryField = value;
                this.RaisePropertyChanged("diameterMeasurementCategory");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string diameterPositionCaliper {
            get {
                return this.diameterPositionCaliperField;
            }
            set {
                this.diameterPositionCaliperField = value;
                this.RaisePropertyChanged("diameterPositionCaliper");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="nonNegativeInteger")]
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

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        IControlLogDiameterCategoryType IControlLogDiameterType.controlLogDiameterCategory
        {
            get => Transform.To(this.controlLogDiameterCategory);
            set => this.controlLogDiameterCategory = Transform.To(value);
        }

        IDiameterMeasurementCategoryType IControlLogDiameterType.diameterMeasurementCategory
        {
            get => Transform.To(this.diameterMeasurementCategory);
            set => this.diameterMeasurementCategory = Transform.To(value);
        }
    }
}
