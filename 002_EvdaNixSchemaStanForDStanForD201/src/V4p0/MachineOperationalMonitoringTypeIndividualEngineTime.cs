namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    /// <remarks/>
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:skogforsk:stanford2010")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public partial class MachineOperationalMonitoringTypeIndividualEngineTime : object, System.ComponentModel.INotifyPropertyChanged, IMachineOperationalMonitoringTypeIndividualEngineTime {
        
        private System.DateTime engineStartTimeField;
        
        private string engineTimeLengthField;
        
        private ExtensionType extensionField;

        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime EngineStartTime {
            get {
                return this.engineStartTimeField;
            }
            set {
                this.engineStartTimeField = value;
                this.RaisePropertyChanged("EngineStartTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string EngineTimeLength {
            get {
                return this.engineTimeLengthField;
            }
            set {
                this.engineTimeLengthField = value;
                this.RaisePropertyChanged("EngineTimeLength");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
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
