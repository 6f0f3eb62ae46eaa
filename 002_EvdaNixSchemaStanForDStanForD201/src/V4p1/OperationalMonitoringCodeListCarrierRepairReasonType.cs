namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class OperationalMonitoringCodeListCarrierRepairReasonType : System.ComponentModel.INotifyPropertyChanged {
        
        private OperationalMonitoringCodeListCarrierRepairReasonTypeAirCode[] airCodeField;
        
        private OperationalMonitoringCodeListCarrierRepairReasonTypeElectricalCode[] electricalCodeField;
        
        private OperationalMonitoringCodeListCarrierRepairReasonTypeHydraulicsCode[] hydraulicsCodeField;
        
        private OperationalMonitoringCodeListCarrierRepairReasonTypeMechanicalCode[] mechanicalCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirCode", Order=0)]
        public OperationalMonitoringCodeListCarrierRepairReasonTypeAirCode[] AirCode {
            get {
                return this.airCodeField;
            }
            set {
                this.airCodeField = value;
                this.RaisePropertyChanged("AirCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ElectricalCode", Order=1)]
        public OperationalMonitoringCodeListCarrierRepairReasonTypeElectricalCode[] ElectricalCode {
            get {
                return this.electricalCodeField;
            }
            set {
                this.electricalCodeField = value;
                this.RaisePropertyChanged("ElectricalCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HydraulicsCode", Order=2)]
        public OperationalMonitoringCodeListCarrierRepairReasonTypeHydraulicsCode[] HydraulicsCode {
            get {
                return this.hydraulicsCodeField;
            }
            set {
                this.hydraulicsCodeField = value;
                this.RaisePropertyChanged("HydraulicsCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MechanicalCode", Order=3)]
        public OperationalMonitoringCodeListCarrierRepairReasonTypeMechanicalCode[] MechanicalCode {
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
