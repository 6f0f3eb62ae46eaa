namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TotalLogsType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.ITotalLogsType, ITotalLogsType, IHasExtension, System.ComponentModel.INotifyPropertyChanged {
        
        private string productKeyField;
        
        private string totalProductNumberOfLogsField;
        
        private string totalProductNumberOfLogBunchesField;
        
        private TotalProductVolumeType[] totalProductVolumeField;
        
        private string totalLogLengthField;
        
        private ExtensionType extensionField;
        
        ITotalProductVolumeType[] ITotalLogsType.TotalProductVolume {
            get {return this.TotalProductVolume;}
            set {this.TotalProductVolume = value as TotalProductVolumeType[];}
        }
        
        IExtensionType IHasExtension.Extension {
            get {return this.Extension;}
            set {this.Extension = value as ExtensionType;}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string ProductKey {
            get {
                return this.productKeyField;
            }
            set {
                this.productKeyField = value;
                this.RaisePropertyChanged("ProductKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string TotalProductNumberOfLogs {
            get {
                return this.totalProductNumberOfLogsField;
            }
            set {
                this.totalProductNumberOfLogsField = value;
                this.RaisePropertyChanged("TotalProductNumberOfLogs");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string TotalProductNumberOfLogBunches {
            get {
                return this.totalProductNumberOfLogBunchesField;
            }
            set {
                this.totalProductNumberOfLogBunchesField = value;
                this.RaisePropertyChanged("TotalProductNumberOfLogBunches");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TotalProductVolume", Order=3)]
        public TotalProductVolumeType[] TotalProductVolume {
            get {
                return this.totalProductVolumeField;
            }
            set {
                this.totalProductVolumeField = value;
                this.RaisePropertyChanged("TotalProductVolume");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=4)]
        public string TotalLogLength {
            get {
                return this.totalLogLengthField;
            }
            set {
                this.totalLogLengthField = value;
                this.RaisePropertyChanged("TotalLogLength");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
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
