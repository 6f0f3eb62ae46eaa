using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {
    
    [Serializable()]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class ExtensionType : IExtensionType, INotifyPropertyChanged {
        
        private XmlElement[] anyField;
        
        private ExtensionActionType extensionActionField;
        
        private bool extensionActionFieldSpecified;
        
        [XmlAnyElement(Order=0)]
        public XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        [XmlAttribute()]
        public ExtensionActionType extensionAction {
            get {
                return this.extensionActionField;
            }
            set {
                this.extensionActionField = value;
                this.RaisePropertyChanged("extensionAction");
            }
        }
        
        [XmlIgnore()]
        public bool extensionActionSpecified {
            get {
                return this.extensionActionFieldSpecified;
            }
            set {
                this.extensionActionFieldSpecified = value;
                this.RaisePropertyChanged("extensionActionSpecified");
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
