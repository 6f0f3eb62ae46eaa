using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LoggingFormType : ILoggingFormType, System.ComponentModel.INotifyPropertyChanged {
        
        private string loggingFormCodeField;
        
        private string loggingFormDescriptionField;
        
        private AgencyType agencyField;
        
        private bool agencyFieldSpecified;

        IAgencyType ILoggingFormType.agency { get => Transform.To(agency); set => agency = Transform.To(value); }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string LoggingFormCode {
            get {
                return this.loggingFormCodeField;
            }
            set {
                this.loggingFormCodeField = value;
                this.RaisePropertyChanged("LoggingFormCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string LoggingFormDescription {
            get {
                return this.loggingFormDescriptionField;
            }
            set {
                this.loggingFormDescriptionField = value;
                this.RaisePropertyChanged("LoggingFormDescription");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AgencyType agency {
            get {
                return this.agencyField;
            }
            set {
                this.agencyField = value;
                this.RaisePropertyChanged("agency");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool agencySpecified {
            get {
                return this.agencyFieldSpecified;
            }
            set {
                this.agencyFieldSpecified = value;
                this.RaisePropertyChanged("agencySpecified");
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
