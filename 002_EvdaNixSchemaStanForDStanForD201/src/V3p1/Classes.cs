namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{
    using System.ComponentModel;
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TotalType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.ITotalType, ITotalType, IHasExtension, IHasObjectKey, IHasSubObjectKey, IHasOperatorKey, IHasSpeciesGroupKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSubObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupKey, INotifyPropertyChanged {
        
        private string objectKeyField;
        
        private string subObjectKeyField;
        
        private string operatorKeyField;
        
        private string speciesGroupKeyField;
        
        private string totalNumberOfStemsField;
        
        private string totalNumberOfStemBunchesField;
        
        private TotalStemVolumeType[] totalStemVolumeField;
        
        private ProcessingCategoryType processingCategoryField;
        
        private TotalLogsType[] totalLogsField;

        private ExtensionType extensionField;

        ITotalStemVolumeType[] ITotalType.TotalStemVolume {
            get => this.TotalStemVolume;
            set => this.TotalStemVolume = value as TotalStemVolumeType[];
        }

        IProcessingCategoryType ITotalType.ProcessingCategory {
            get => Transform.To(this.ProcessingCategory);
            set => this.ProcessingCategory = Transform.To(value);
        }

        ITotalLogsType[] ITotalType.TotalLogs {
            get => this.TotalLogs;
            set => this.TotalLogs = value as TotalLogsType[];
        }

        IExtensionType IHasExtension.Extension {
            get => this.Extension;
            set => this.Extension = value as ExtensionType;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=4)]
        public string TotalNumberOfStems {
            get {
                return this.totalNumberOfStemsField;
            }
            set {
                this.totalNumberOfStemsField = value;
                this.RaisePropertyChanged("TotalNumberOfStems");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=5)]
        public string TotalNumberOfStemBunches {
            get {
                return this.totalNumberOfStemBunchesField;
            }
            set {
                this.totalNumberOfStemBunchesField = value;
                this.RaisePropertyChanged("TotalNumberOfStemBunches");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TotalStemVolume", Order=6)]
        public TotalStemVolumeType[] TotalStemVolume {
            get {
                return this.totalStemVolumeField;
            }
            set {
                this.totalStemVolumeField = value;
                this.RaisePropertyChanged("TotalStemVolume");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ProcessingCategoryType ProcessingCategory {
            get {
                return this.processingCategoryField;
            }
            set {
                this.processingCategoryField = value;
                this.RaisePropertyChanged("ProcessingCategory");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TotalLogs", Order=8)]
        public TotalLogsType[] TotalLogs {
            get {
                return this.totalLogsField;
            }
            set {
                this.totalLogsField = value;
                this.RaisePropertyChanged("TotalLogs");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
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

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class SubObjectDefinitionObjectInstructionType : SubObjectDefinitionType {
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ObjectDefinitionObjectGeographicalInstructionType : ObjectDefinitionType {
        
        private GeographicDirectiveObjectGeographicalInstructionType geographicDirectiveField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GeographicDirectiveObjectGeographicalInstructionType GeographicDirective {
            get {
                return this.geographicDirectiveField;
            }
            set {
                this.geographicDirectiveField = value;
                this.RaisePropertyChanged("GeographicDirective");
            }
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class GeographicDirectiveObjectGeographicalInstructionType : INotifyPropertyChanged {
        
        private CoordinatesType alarmCoordinatesField;
        
        private string alarmCoordinateDescriptionField;
        
        private TrackingCategoryType trackingCategoryField;
        
        private string gISCoordinateReferenceSystemField;

        private GISLayerObjectGeographicalInstructionType[] gISLayerField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CoordinatesType AlarmCoordinates {
            get {
                return this.alarmCoordinatesField;
            }
            set {
                this.alarmCoordinatesField = value;
                this.RaisePropertyChanged("AlarmCoordinates");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string AlarmCoordinateDescription {
            get {
                return this.alarmCoordinateDescriptionField;
            }
            set {
                this.alarmCoordinateDescriptionField = value;
                this.RaisePropertyChanged("AlarmCoordinateDescription");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TrackingCategoryType TrackingCategory {
            get {
                return this.trackingCategoryField;
            }
            set {
                this.trackingCategoryField = value;
                this.RaisePropertyChanged("TrackingCategory");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string GISCoordinateReferenceSystem {
            get {
                return this.gISCoordinateReferenceSystemField;
            }
            set {
                this.gISCoordinateReferenceSystemField = value;
                this.RaisePropertyChanged("GISCoordinateReferenceSystem");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GISLayer", Order=4)]
        public GISLayerObjectGeographicalInstructionType[] GISLayer {
            get {
                return this.gISLayerField;
            }
            set {
                this.gISLayerField = value;
                this.RaisePropertyChanged("GISLayer");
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
