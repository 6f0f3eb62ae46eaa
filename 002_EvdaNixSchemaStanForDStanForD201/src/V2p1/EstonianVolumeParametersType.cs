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
    public class EstonianVolumeParametersType : IEstonianVolumeParametersType, INotifyPropertyChanged {
        
        private decimal parameterA1Field;
        
        private decimal parameterA2Field;
        
        private decimal parameterA3Field;
        
        [XmlElement(Order=0)]
        public decimal ParameterA1 {
            get {
                return this.parameterA1Field;
            }
            set {
                this.parameterA1Field = value;
                this.RaisePropertyChanged("ParameterA1");
            }
        }
        
        [XmlElement(Order=1)]
        public decimal ParameterA2 {
            get {
                return this.parameterA2Field;
            }
            set {
                this.parameterA2Field = value;
                this.RaisePropertyChanged("ParameterA2");
            }
        }
        
        [XmlElement(Order=2)]
        public decimal ParameterA3 {
            get {
                return this.parameterA3Field;
            }
            set {
                this.parameterA3Field = value;
                this.RaisePropertyChanged("ParameterA3");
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
