using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {
    
    [Serializable()]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class DiameterValueType : IDiameterValueType, INotifyPropertyChanged {
        
        private string diameterPositionField;
        
        private DiameterMeasurementCategory diameterMeasurementCategoryField;
        
        private string valueField;

        [XmlAttribute(DataType="nonNegativeInteger")]
        public string diameterPosition {
            get {
                return this.diameterPositionField;
            }
            set {
                this.diameterPositionField = value;
                this.RaisePropertyChanged("diameterPosition");
            }
        }
        
        [XmlAttribute()]
        public DiameterMeasurementCategory diameterMeasurementCategory {
            get {
                return this.diameterMeasurementCategoryField;
            }
            set {
                this.diameterMeasurementCategoryField = value;
                this.RaisePropertyChanged("diameterMeasurementCategory");
            }
        }
        
        [XmlText(DataType="nonNegativeInteger")]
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
