namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class TransmissionInfoType : V2p1.ITransmissionInfoType, ITransmissionInfoType, System.ComponentModel.INotifyPropertyChanged {
        private UserIDType transmissionIDField;
        private System.DateTime transmissionTimeField;
        private string transmissionSenderField;
        private string transmissionReceiverField;

        V2p1.IUserIDType V2p1.ITransmissionInfoType.TransmissionID { get => this.TransmissionID; set => this.TransmissionID = value as UserIDType; }

        [System.Xml.Serialization.XmlElement(Order = 0)]
        public UserIDType TransmissionID {
            get { return this.transmissionIDField; }
            set { this.transmissionIDField = value; this.RaisePropertyChanged("TransmissionID"); }
        }
        [System.Xml.Serialization.XmlElement(Order = 1)]
        public System.DateTime TransmissionTime {
            get { return this.transmissionTimeField; }
            set { this.transmissionTimeField = value; this.RaisePropertyChanged("TransmissionTime"); }
        }
        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string TransmissionSender {
            get { return this.transmissionSenderField; }
            set { this.transmissionSenderField = value; this.RaisePropertyChanged("TransmissionSender"); }
        }
        [System.Xml.Serialization.XmlElement(Order = 3)]
        public string TransmissionReceiver {
            get { return this.transmissionReceiverField; }
            set { this.transmissionReceiverField = value; this.RaisePropertyChanged("TransmissionReceiver"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
