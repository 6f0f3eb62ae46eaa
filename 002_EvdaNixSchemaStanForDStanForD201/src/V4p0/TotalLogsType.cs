namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class TotalLogsType : ITotalLogsType, IHasExtension, IHasProductKey, System.ComponentModel.INotifyPropertyChanged
    {
        
        private ulong productKeyField;
        
        private string totalProductNumberOfLogsField;
        
        private string totalProductNumberOfLogBunchesField;
        
        private TotalProductVolumeType[] totalProductVolumeField;
        
        private string totalLogLengthField;
        
        private ExtensionType extensionField;
        #region Interface members
        ITotalProductVolumeType[] StanForD2010.ITotalLogsType.TotalProductVolume { get => TotalProductVolume; set => TotalProductVolume = value as TotalProductVolumeType[]; }
        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }
        #endregion
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ulong ProductKey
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

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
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

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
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

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=4)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ExtensionType Extension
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
