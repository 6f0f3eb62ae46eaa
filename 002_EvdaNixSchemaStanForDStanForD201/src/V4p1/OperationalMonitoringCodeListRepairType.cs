namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class OperationalMonitoringCodeListRepairType : System.ComponentModel.INotifyPropertyChanged {
        
        private OperationalMonitoringCodeListAttachmentRepairReasonType attachmentRepairReasonField;
        
        private OperationalMonitoringCodeListCarrierRepairReasonType carrierRepairReasonField;
        
        private OperationalMonitoringCodeListLoaderLinkageRepairReasonType loaderLinkageRepairReasonField;
        
        private OperationalMonitoringCodeListRepairTypeOtherRepairReasonCode[] otherRepairReasonCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OperationalMonitoringCodeListAttachmentRepairReasonType AttachmentRepairReason {
            get {
                return this.attachmentRepairReasonField;
            }
            set {
                this.attachmentRepairReasonField = value;
                this.RaisePropertyChanged("AttachmentRepairReason");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public OperationalMonitoringCodeListCarrierRepairReasonType CarrierRepairReason {
            get {
                return this.carrierRepairReasonField;
            }
            set {
                this.carrierRepairReasonField = value;
                this.RaisePropertyChanged("CarrierRepairReason");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public OperationalMonitoringCodeListLoaderLinkageRepairReasonType LoaderLinkageRepairReason {
            get {
                return this.loaderLinkageRepairReasonField;
            }
            set {
                this.loaderLinkageRepairReasonField = value;
                this.RaisePropertyChanged("LoaderLinkageRepairReason");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OtherRepairReasonCode", Order=3)]
        public OperationalMonitoringCodeListRepairTypeOtherRepairReasonCode[] OtherRepairReasonCode {
            get {
                return this.otherRepairReasonCodeField;
            }
            set {
                this.otherRepairReasonCodeField = value;
                this.RaisePropertyChanged("OtherRepairReasonCode");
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
