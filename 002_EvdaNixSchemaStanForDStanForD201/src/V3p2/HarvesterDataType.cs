namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {
    /// <summary>Harvester harvesting data during the monitoring time.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class HarvesterDataType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHarvesterDataType, IHarvesterDataType, IHasSpeciesGroupKey, System.ComponentModel.INotifyPropertyChanged
    {
    
        private TotalVolumeOfHarvestedLogsType[] totalVolumeOfHarvestedLogsField;
    
        private string numberOfHarvestedStemsField;
    
        private ProcessingCategoryType processingCategoryField;
    
        private string speciesGroupKeyField;

        ITotalVolumeOfHarvestedLogsType[] IHarvesterDataType.TotalVolumeOfHarvestedLogs { get => TotalVolumeOfHarvestedLogs; set => TotalVolumeOfHarvestedLogs = value as TotalVolumeOfHarvestedLogsType[]; }
        IProcessingCategoryType IHarvesterDataType.ProcessingCategory { get => Transform.To(ProcessingCategory); set => ProcessingCategory = Transform.To(value); }

        [System.Xml.Serialization.XmlElementAttribute("TotalVolumeOfHarvestedLogs", Order=0)]
        public TotalVolumeOfHarvestedLogsType[] TotalVolumeOfHarvestedLogs {
            get {
                return this.totalVolumeOfHarvestedLogsField;
            }
            set {
                this.totalVolumeOfHarvestedLogsField = value;
                this.RaisePropertyChanged("TotalVolumeOfHarvestedLogs");
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string NumberOfHarvestedStems {
            get {
                return this.numberOfHarvestedStemsField;
            }
            set {
                this.numberOfHarvestedStemsField = value;
                this.RaisePropertyChanged("NumberOfHarvestedStems");
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ProcessingCategoryType ProcessingCategory {
            get {
                return this.processingCategoryField;
            }
            set {
                this.processingCategoryField = value;
                this.RaisePropertyChanged("ProcessingCategory");
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=3)]
        public string SpeciesGroupKey {
            get {
                return this.speciesGroupKeyField;
            }
            set {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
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
