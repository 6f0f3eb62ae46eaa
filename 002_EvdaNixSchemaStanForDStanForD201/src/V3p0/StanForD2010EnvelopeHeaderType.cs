using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class StanForD2010EnvelopeHeaderType : System.ComponentModel.INotifyPropertyChanged, IStanForD2010EnvelopeHeaderType {
        
        private TransmissionInfoType[] transmissionInfoField;
        
        private ContactInformationType businessSenderField;
        
        private ContactInformationType businessReceiverField;
        
        [System.Xml.Serialization.XmlElementAttribute("TransmissionInfo", Order=0)]
        public TransmissionInfoType[] TransmissionInfo {
            get {
                return this.transmissionInfoField;
            }
            set {
                this.transmissionInfoField = value;
                this.RaisePropertyChanged("TransmissionInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ContactInformationType BusinessSender {
            get {
                return this.businessSenderField;
            }
            set {
                this.businessSenderField = value;
                this.RaisePropertyChanged("BusinessSender");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ContactInformationType BusinessReceiver {
            get {
                return this.businessReceiverField;
            }
            set {
                this.businessReceiverField = value;
                this.RaisePropertyChanged("BusinessReceiver");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.ITransmissionInfoType[] IStanForD2010EnvelopeHeaderType.TransmissionInfo { 
get => this.TransmissionInfo; 
            set => this.TransmissionInfo = value as TransmissionInfoType[];
        }

        EvdaNix.Schema.StanForD.StanForD2010.IContactInformationType IStanForD2010EnvelopeHeaderType.BusinessSender { 
get => this.BusinessSender; 
            set => this.BusinessSender = value as ContactInformationType;
        }

        EvdaNix.Schema.StanForD.StanForD2010.IContactInformationType IStanForD2010EnvelopeHeaderType.BusinessReceiver { 
get => this.BusinessReceiver; 
            set => this.BusinessReceiver = value as ContactInformationType;
        }
    }
}
