namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class DownTimeType : System.ComponentModel.INotifyPropertyChanged {
        
        private OperationalMonitoringCodeListRepairType repairField;
        
        private DownTimeTypeMaintenanceStandardCode[] maintenanceStandardCodeField;
        
        private DownTimeTypeDisturbanceStandardCode[] disturbanceStandardCodeField;
        
        private DownTimeTypeOtherMachineDownTimeStandardCode[] otherMachineDownTimeStandardCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OperationalMonitoringCodeListRepairType Repair {
            get {
                return this.repairField;
            }
            set {
                this.repairField = value;
                this.RaisePropertyChanged("Repair");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MaintenanceStandardCode", Order=1)]
        public DownTimeTypeMaintenanceStandardCode[] MaintenanceStandardCode {
            get {
                return this.maintenanceStandardCodeField;
            }
            set {
                this.maintenanceStandardCodeField = value;
                this.RaisePropertyChanged("MaintenanceStandardCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DisturbanceStandardCode", Order=2)]
        public DownTimeTypeDisturbanceStandardCode[] DisturbanceStandardCode {
            get {
                return this.disturbanceStandardCodeField;
            }
            set {
                this.disturbanceStandardCodeField = value;
                this.RaisePropertyChanged("DisturbanceStandardCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OtherMachineDownTimeStandardCode", Order=3)]
        public DownTimeTypeOtherMachineDownTimeStandardCode[] OtherMachineDownTimeStandardCode {
            get {
                return this.otherMachineDownTimeStandardCodeField;
            }
            set {
                this.otherMachineDownTimeStandardCodeField = value;
                this.RaisePropertyChanged("OtherMachineDownTimeStandardCode");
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
