namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TotalLogsType : V2p1.ITotalLogsType, ITotalLogsType, IHasExtension, V2p1.IHasProductKey, IHasProductKey, System.ComponentModel.INotifyPropertyChanged  
    {
        ITotalProductVolumeType[] ITotalLogsType.TotalProductVolume {
            get => TotalProductVolume;
            set => TotalProductVolume = value as TotalProductVolumeType[];
        }
        
        IExtensionType IHasExtension.Extension {
            get => Extension;
            set => Extension = value as ExtensionType;
        }
        
        

        private string productKeyField;

        private string totalProductNumberOfLogsField;

        private string totalProductNumberOfLogBunchesField;

        private TotalProductVolumeType[] totalProductVolumeField;

        private string totalLogLengthField;

        private V3p3.ExtensionType extensionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="nonNegativeInteger")]
        public string ProductKey
        {
            get
            {
                return this.productKeyField;
            }
            set
            {
                this.productKeyField = value;
                this.RaisePropertyChanged("ProductKey");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="nonNegativeInteger")]
        public string TotalProductNumberOfLogs
        {
            get
            {
                return this.totalProductNumberOfLogsField;
            }
            set
            {
                this.totalProductNumberOfLogsField = value;
                this.RaisePropertyChanged("TotalProductNumberOfLogs");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, DataType="nonNegativeInteger")]
        public string TotalProductNumberOfLogBunches
        {
            get
            {
                return this.totalProductNumberOfLogBunchesField;
            }
            set
            {
                this.totalProductNumberOfLogBunchesField = value;
                this.RaisePropertyChanged("TotalProductNumberOfLogBunches");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TotalProductVolume", Order=3)]
        public TotalProductVolumeType[] TotalProductVolume
        {
            get
            {
                return this.totalProductVolumeField;
            }
            set
            {
                this.totalProductVolumeField = value;
                this.RaisePropertyChanged("TotalProductVolume");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4, DataType="nonNegativeInteger")]
        public string TotalLogLength
        {
            get
            {
                return this.totalLogLengthField;
            }
            set
            {
                this.totalLogLengthField = value;
                this.RaisePropertyChanged("TotalLogLength");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public V3p3.ExtensionType Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
