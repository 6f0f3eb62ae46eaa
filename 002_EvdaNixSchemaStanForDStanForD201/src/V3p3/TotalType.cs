namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TotalType : V2p1.ITotalType, ITotalType, IHasExtension, IHasObjectKey, IHasSubObjectKey, IHasOperatorKey, IHasSpeciesGroupKey, V2p1.IHasObjectKey, V2p1.IHasSubObjectKey, V2p1.IHasOperatorKey, V2p1.IHasSpeciesGroupKey, System.ComponentModel.INotifyPropertyChanged
    {
        ITotalStemVolumeType[] ITotalType.TotalStemVolume {
            get => TotalStemVolume;
            set => TotalStemVolume = value as TotalStemVolumeType[];
        }
        IProcessingCategoryType ITotalType.ProcessingCategory {
            get => Transform.To(ProcessingCategory);
            set => ProcessingCategory = Transform.To(value);
        }
        ITotalLogsType[] ITotalType.TotalLogs {
            get => TotalLogs;
            set => TotalLogs = value as TotalLogsType[];
        }
        IExtensionType IHasExtension.Extension {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        private string objectKeyField;
        private string subObjectKeyField;
        private string operatorKeyField;
        private string speciesGroupKeyField;
        private string totalNumberOfStemsField;
        private string totalNumberOfStemBunchesField;
        private TotalStemVolumeType[] totalStemVolumeField;
        private ProcessingCategoryType processingCategoryField;
        private V3p3.TotalLogsType[] totalLogsField;
        private V3p3.ExtensionType extensionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="positiveInteger")]
        public string ObjectKey
        {
            get
            {
                return this.objectKeyField;
            }
            set
            {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="positiveInteger")]
        public string SubObjectKey
        {
            get
            {
                return this.subObjectKeyField;
            }
            set
            {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, DataType="positiveInteger")]
        public string OperatorKey
        {
            get
            {
                return this.operatorKeyField;
            }
            set
            {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3, DataType="positiveInteger")]
        public string SpeciesGroupKey
        {
            get
            {
                return this.speciesGroupKeyField;
            }
            set
            {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4, DataType="nonNegativeInteger")]
        public string TotalNumberOfStems
        {
            get
            {
                return this.totalNumberOfStemsField;
            }
            set
            {
                this.totalNumberOfStemsField = value;
                this.RaisePropertyChanged("TotalNumberOfStems");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5, DataType="nonNegativeInteger")]
        public string TotalNumberOfStemBunches
        {
            get
            {
                return this.totalNumberOfStemBunchesField;
            }
            set
            {
                this.totalNumberOfStemBunchesField = value;
                this.RaisePropertyChanged("TotalNumberOfStemBunches");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TotalStemVolume", Order=6)]
        public TotalStemVolumeType[] TotalStemVolume
        {
            get
            {
                return this.totalStemVolumeField;
            }
            set
            {
                this.totalStemVolumeField = value;
                this.RaisePropertyChanged("TotalStemVolume");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ProcessingCategoryType ProcessingCategory
        {
            get
            {
                return this.processingCategoryField;
            }
            set
            {
                this.processingCategoryField = value;
                this.RaisePropertyChanged("ProcessingCategory");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TotalLogs", Order=8)]
        public V3p3.TotalLogsType[] TotalLogs
        {
            get
            {
                return this.totalLogsField;
            }
            set
            {
                this.totalLogsField = value;
                this.RaisePropertyChanged("TotalLogs");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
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
