namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class StanForD2010EnvelopeHeaderType : IStanForD2010EnvelopeHeaderType, System.ComponentModel.INotifyPropertyChanged {
        private TransmissionInfoType[] transmissionInfoField;
        private ContactInformationType businessSenderField;
        private ContactInformationType businessReceiverField;

        ITransmissionInfoType[] IStanForD2010EnvelopeHeaderType.TransmissionInfo { get => this.TransmissionInfo; set => this.TransmissionInfo = value as TransmissionInfoType[]; }
        IContactInformationType IStanForD2010EnvelopeHeaderType.BusinessSender { get => this.BusinessSender; set => this.BusinessSender = value as ContactInformationType; }
        IContactInformationType IStanForD2010EnvelopeHeaderType.BusinessReceiver { get => this.BusinessReceiver; set => this.BusinessReceiver = value as ContactInformationType; }

        [System.Xml.Serialization.XmlElement("TransmissionInfo", Order = 0)]
        public TransmissionInfoType[] TransmissionInfo {
            get { return this.transmissionInfoField; }
            set { this.transmissionInfoField = value; this.RaisePropertyChanged("TransmissionInfo"); }
        }
        [System.Xml.Serialization.XmlElement(Order = 1)]
        public ContactInformationType BusinessSender {
            get { return this.businessSenderField; }
            set { this.businessSenderField = value; this.RaisePropertyChanged("BusinessSender"); }
        }
        [System.Xml.Serialization.XmlElement(Order = 2)]
        public ContactInformationType BusinessReceiver {
            get { return this.businessReceiverField; }
            set { this.businessReceiverField = value; this.RaisePropertyChanged("BusinessReceiver"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
