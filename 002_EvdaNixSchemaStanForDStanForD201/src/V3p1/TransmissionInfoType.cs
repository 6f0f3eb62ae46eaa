using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TransmissionInfoType : System.ComponentModel.INotifyPropertyChanged, ITransmissionInfoType {
        
        private UserIDType transmissionIDField;
        
        private System.DateTime transmissionTimeField;
        
        private string transmissionSenderField;
        
        private string transmissionReceiverField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType TransmissionID {
            get {
                return this.transmissionIDField;
            }
            set {
                this.transmissionIDField = value;
                this.RaisePropertyChanged("TransmissionID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime TransmissionTime {
            get {
                return this.transmissionTimeField;
            }
            set {
                this.transmissionTimeField = value;
                this.RaisePropertyChanged("TransmissionTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string TransmissionSender {
            get {
                return this.transmissionSenderField;
            }
            set {
                this.transmissionSenderField = value;
                this.RaisePropertyChanged("TransmissionSender");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string TransmissionReceiver {
            get {
                return this.transmissionReceiverField;
            }
            set {
                this.transmissionReceiverField = value;
                this.RaisePropertyChanged("TransmissionReceiver");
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
