namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    /// <remarks/>
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public partial class MonitoringSettingsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string monitoringFilterTimeDownField;
        
        private string monitoringFilterTimeRunField;
        
        private string monitoringFilterTimeMinimumField;
        
        private ulong monitoringSettingsKeyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string MonitoringFilterTimeDown {
            get {
                return this.monitoringFilterTimeDownField;
            }
            set {
                this.monitoringFilterTimeDownField = value;
                this.RaisePropertyChanged("MonitoringFilterTimeDown");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string MonitoringFilterTimeRun {
            get {
                return this.monitoringFilterTimeRunField;
            }
            set {
                this.monitoringFilterTimeRunField = value;
                this.RaisePropertyChanged("MonitoringFilterTimeRun");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string MonitoringFilterTimeMinimum {
            get {
                return this.monitoringFilterTimeMinimumField;
            }
            set {
                this.monitoringFilterTimeMinimumField = value;
                this.RaisePropertyChanged("MonitoringFilterTimeMinimum");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ulong MonitoringSettingsKey {
            get {
                return this.monitoringSettingsKeyField;
            }
            set {
                this.monitoringSettingsKeyField = value;
                this.RaisePropertyChanged("MonitoringSettingsKey");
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
