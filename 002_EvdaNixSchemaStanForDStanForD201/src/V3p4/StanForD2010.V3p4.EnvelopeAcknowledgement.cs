#pragma warning disable 1591

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class StanForD2010EnvelopeAcknowledgementHeaderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UserIDType acknowledgementIDField;
        
        private System.DateTime acknowledgementDateField;
        
        private string acknowledgementSenderField;
        
        private string acknowledgementRecieverField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType AcknowledgementID {
            get {
                return this.acknowledgementIDField;
            }
            set {
                this.acknowledgementIDField = value;
                this.RaisePropertyChanged("AcknowledgementID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime AcknowledgementDate {
            get {
                return this.acknowledgementDateField;
            }
            set {
                this.acknowledgementDateField = value;
                this.RaisePropertyChanged("AcknowledgementDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string AcknowledgementSender {
            get {
                return this.acknowledgementSenderField;
            }
            set {
                this.acknowledgementSenderField = value;
                this.RaisePropertyChanged("AcknowledgementSender");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string AcknowledgementReciever {
            get {
                return this.acknowledgementRecieverField;
            }
            set {
                this.acknowledgementRecieverField = value;
                this.RaisePropertyChanged("AcknowledgementReciever");
            }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class EnvelopeTransmissionInfoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UserIDType transmissionIDField;
        
        private System.DateTime transmissionTimeField;
        
        private string transmissionSenderField;
        
        private string transmissionReceiverField;
        
        private StanForD2010AcknowledgementStatusType transmissionStatusField;
        
        private string[] transmissionErrorField;
        
        private string[] documentNameField;
        
        private string[] attachmentNameField;
        
        /// <remarks/>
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

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
