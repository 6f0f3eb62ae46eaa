using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    
    [Serializable()]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class ExtrapolationCoefficientType : IExtrapolationCoefficientType, INotifyPropertyChanged {
        
        private string diameterClassField;
        
        private string distanceClassField;
        
        private decimal valueField;
        
        [XmlAttribute(DataType="nonNegativeInteger")]
        public string diameterClass {
            get {
                return this.diameterClassField;
            }
            set {
                this.diameterClassField = value;
                this.RaisePropertyChanged("diameterClass");
            }
        }
        
        [XmlAttribute(DataType="nonNegativeInteger")]
        public string distanceClass {
            get {
                return this.distanceClassField;
            }
            set {
                this.distanceClassField = value;
                this.RaisePropertyChanged("distanceClass");
            }
        }
        
        [XmlText()]
        public decimal Value {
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
