using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class EnvelopeTransmissionInfoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string transmissionIDField;
        
        private System.DateTime transmissionTimeField;
        
        private string transmissionSenderField;
        
        private string transmissionReceiverField;
        
        private StanForD2010AcknowledgementStatusType transmissionStatusField;
        
        private string[] transmissionErrorField;
        
        private string[] documentNameField;
        
        private string[] attachmentNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TransmissionID {
            get {
                return this.transmissionIDField;
            }
            set {
                this.transmissionIDField = value;
                this.RaisePropertyChanged("TransmissionID");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public StanForD2010AcknowledgementStatusType TransmissionStatus {
            get {
                return this.transmissionStatusField;
            }
            set {
                this.transmissionStatusField = value;
                this.RaisePropertyChanged("TransmissionStatus");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TransmissionError", Order=5)]
        public string[] TransmissionError {
            get {
                return this.transmissionErrorField;
            }
            set {
                this.transmissionErrorField = value;
                this.RaisePropertyChanged("TransmissionError");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DocumentName", Order=6)]
        public string[] DocumentName {
            get {
                return this.documentNameField;
            }
            set {
                this.documentNameField = value;
                this.RaisePropertyChanged("DocumentName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AttachmentName", Order=7)]
        public string[] AttachmentName {
            get {
                return this.attachmentNameField;
            }
            set {
                this.attachmentNameField = value;
                this.RaisePropertyChanged("AttachmentName");
            }
        }

        #region INotifyPropertyChanged implementation
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
