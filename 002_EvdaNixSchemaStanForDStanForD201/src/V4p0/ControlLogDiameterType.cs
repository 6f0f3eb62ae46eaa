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
    public partial class ControlLogDiameterType : IControlLogDiameterType, INotifyPropertyChanged {
        
        private string diameterPositionField;
        
        private ControlLogDiameterCategoryType controlLogDiameterCategoryField;
        
        private DiameterMeasurementCategoryType diameterMeasurementCategoryField;
        
        private string diameterPositionCaliperField;
        
        private string valueField;

        IControlLogDiameterCategoryType IControlLogDiameterType.controlLogDiameterCategory {
            get => controlLogDiameterCategory.To();
            set=>controlLogDiameterCategory=value.To();
        }
        IDiameterMeasurementCategoryType IControlLogDiameterType.diameterMeasurementCategory {
            get=>diameterMeasurementCategory.To();
            set=>diameterMeasurementCategory=value.To();
        }

        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DiameterMeasurementCategoryType diameterMeasurementCategory {
            get {
                return this.diameterMeasurementCategoryField;
            }
            set {
                this.diameterMeasurementCategoryField = value;
                this.RaisePropertyChanged("diameterMeasurementCategory");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
