namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class HarvesterDataType : V4p0.IHarvesterDataType, EvdaNix.Schema.StanForD.StanForD2010.IHarvesterDataType, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupKey, V4p0.IHasSpeciesGroupKeyOptional, V4p0.IHasSpeciesGroupKey, System.ComponentModel.INotifyPropertyChanged {
        
        private TotalVolumeOfHarvestedLogsType[] totalVolumeOfHarvestedLogsField;
        
        private string numberOfHarvestedStemsField;
        
        private ProcessingCategoryType processingCategoryField;
        
        private ulong speciesGroupKeyField;
        
        private bool speciesGroupKeyFieldSpecified;
        
        ITotalVolumeOfHarvestedLogsType[] EvdaNix.Schema.StanForD.StanForD2010.IHarvesterDataType.TotalVolumeOfHarvestedLogs {
            get => this.TotalVolumeOfHarvestedLogs;
            set => this.TotalVolumeOfHarvestedLogs = value as TotalVolumeOfHarvestedLogsType[];
        }
        
        IProcessingCategoryType EvdaNix.Schema.StanForD.StanForD2010.IHarvesterDataType.ProcessingCategory {
            get => this.ProcessingCategory.To();
            set => this.ProcessingCategory = value.To();
        }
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ulong SpeciesGroupKey {
            get {
                return this.speciesGroupKeyField;
            }
            set {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpeciesGroupKeySpecified {
            get {
                return this.speciesGroupKeyFieldSpecified;
            }
            set {
                this.speciesGroupKeyFieldSpecified = value;
                this.RaisePropertyChanged("SpeciesGroupKeySpecified");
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
