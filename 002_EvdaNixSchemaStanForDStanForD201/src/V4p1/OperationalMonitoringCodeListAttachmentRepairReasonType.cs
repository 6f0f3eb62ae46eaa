namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class OperationalMonitoringCodeListAttachmentRepairReasonType : System.ComponentModel.INotifyPropertyChanged {
        
        private OperationalMonitoringCodeListAttachmentRepairReasonTypeElectricalCode[] electricalCodeField;
        
        private OperationalMonitoringCodeListAttachmentRepairReasonTypeHydraulicsCode[] hydraulicsCodeField;
        
        private OperationalMonitoringCodeListAttachmentRepairReasonTypeMechanicalCode[] mechanicalCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ElectricalCode", Order=0)]
        public OperationalMonitoringCodeListAttachmentRepairReasonTypeElectricalCode[] ElectricalCode {
            get {
                return this.electricalCodeField;
            }
            set {
                this.electricalCodeField = value;
                this.RaisePropertyChanged("ElectricalCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HydraulicsCode", Order=1)]
        public OperationalMonitoringCodeListAttachmentRepairReasonTypeHydraulicsCode[] HydraulicsCode {
            get {
                return this.hydraulicsCodeField;
            }
            set {
                this.hydraulicsCodeField = value;
                this.RaisePropertyChanged("HydraulicsCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MechanicalCode", Order=2)]
        public OperationalMonitoringCodeListAttachmentRepairReasonTypeMechanicalCode[] MechanicalCode {
            get {
                return this.mechanicalCodeField;
            }
            set {
                this.mechanicalCodeField = value;
                this.RaisePropertyChanged("MechanicalCode");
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
