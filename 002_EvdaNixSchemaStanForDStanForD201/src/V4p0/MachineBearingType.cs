namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class MachineBearingType : EvdaNix.Schema.StanForD.StanForD2010.IMachineBearingType, EvdaNix.Schema.StanForD.StanForD2010.IHasDecimalValue, IHasDecimalValue, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal accuracyMachineBearingField;
        
        private bool accuracyMachineBearingFieldSpecified;
        
        private string valueField;

        [XmlAttribute()]
        public decimal accuracyMachineBearing {
            get {
                return this.accuracyMachineBearingField;
            }
            set {
                this.accuracyMachineBearingField = value;
                this.RaisePropertyChanged("accuracyMachineBearing");
            }
        }
        
        [XmlIgnore()]
        public bool accuracyMachineBearingSpecified {
            get {
                return this.accuracyMachineBearingFieldSpecified;
            }
            set {
                this.accuracyMachineBearingFieldSpecified = value;
                this.RaisePropertyChanged("accuracyMachineBearingSpecified");
            }
        }
        
        [XmlText()]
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
