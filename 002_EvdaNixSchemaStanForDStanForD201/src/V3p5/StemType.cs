namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StemHarvestingQualityControlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StemHarvestedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StemFelledBunchedProductionType))]
    public partial class StemType : EvdaNix.Schema.StanForD.StanForD2010.V3p2.IStemType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IStemType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IStemType, IStemType, IHasExtension, IHasObjectKey, IHasSubObjectKey, IHasSpeciesGroupKey, IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IStemBase, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSubObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IStemBase, EvdaNix.Schema.StanForD.StanForD2010.V3p2.IStemBase, System.ComponentModel.INotifyPropertyChanged {
        private string stemKeyField;

        private string objectKeyField;

        private string subObjectKeyField;

        private string speciesGroupKeyField;

        private string operatorKeyField;

        private System.DateTime harvestDateField;

        private bool harvestDateFieldSpecified;

        private BioEnergyAdaptionType bioEnergyAdaptionField;

        private bool bioEnergyAdaptionFieldSpecified;

        private string stemNumberField;

        private ProcessingCategoryType processingCategoryField;

        private CoordinatesType[] stemCoordinatesField;

        private string stemCodeField;

        private ExtensionType extensionField;

        private bool stumpTreatmentField;

        private bool stumpTreatmentFieldSpecified;

        private BoomPositioningType[] boomPositioningField;

        IBioEnergyAdaptionType IStemType.BioEnergyAdaption { get => Transform.To(BioEnergyAdaption); set => BioEnergyAdaption = Transform.To(value); }
        IProcessingCategoryType IStemType.ProcessingCategory { get => Transform.To(ProcessingCategory); set => ProcessingCategory = Transform.To(value); }
        ICoordinatesType[] IStemType.StemCoordinates { get => StemCoordinates; set => StemCoordinates = value as CoordinatesType[] ?? (value == null ? null : System.Array.ConvertAll(value, v => v as CoordinatesType)); }
        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }
        IBoomPositioningType[] EvdaNix.Schema.StanForD.StanForD2010.V3p2.IStemBase.BoomPositioning { get => BoomPositioning; set => BoomPositioning = value as BoomPositioningType[] ?? (value == null ? null : System.Array.ConvertAll(value, v => v as BoomPositioningType)); }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType = "positiveInteger", Order = 0)]
        public string StemKey {
            get {
                return this.stemKeyField;
            }
            set {
                this.stemKeyField = value;
                this.RaisePropertyChanged("StemKey");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType = "positiveInteger", Order = 1)]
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
        [System.Xml.Serialization.XmlElement(DataType = "positiveInteger", Order = 2)]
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
        [System.Xml.Serialization.XmlElement(DataType = "positiveInteger", Order = 3)]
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
        [System.Xml.Serialization.XmlElement(DataType = "positiveInteger", Order = 4)]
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
        [System.Xml.Serialization.XmlElement(Order = 5)]
        public System.DateTime HarvestDate {
            get {
                return this.harvestDateField;
            }
            set {
                this.harvestDateField = value;
                this.RaisePropertyChanged("HarvestDate");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        public bool HarvestDateSpecified {
            get {
                return this.harvestDateFieldSpecified;
            }
            set {
                this.harvestDateFieldSpecified = value;
                this.RaisePropertyChanged("HarvestDateSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(Order = 6)]
        public BioEnergyAdaptionType BioEnergyAdaption {
            get {
                return this.bioEnergyAdaptionField;
            }
            set {
                this.bioEnergyAdaptionField = value;
                this.RaisePropertyChanged("BioEnergyAdaption");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        public bool BioEnergyAdaptionSpecified {
            get {
                return this.bioEnergyAdaptionFieldSpecified;
            }
            set {
                this.bioEnergyAdaptionFieldSpecified = value;
                this.RaisePropertyChanged("BioEnergyAdaptionSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType = "positiveInteger", Order = 7)]
        public string StemNumber {
            get {
                return this.stemNumberField;
            }
            set {
                this.stemNumberField = value;
                this.RaisePropertyChanged("StemNumber");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(Order = 8)]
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
        [System.Xml.Serialization.XmlElement("StemCoordinates", Order = 9)]
        public CoordinatesType[] StemCoordinates {
            get {
                return this.stemCoordinatesField;
            }
            set {
                this.stemCoordinatesField = value;
                this.RaisePropertyChanged("StemCoordinates");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(Order = 10)]
        public string StemCode {
            get {
                return this.stemCodeField;
            }
            set {
                this.stemCodeField = value;
                this.RaisePropertyChanged("StemCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(Order = 11)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(Order = 12)]
        public bool StumpTreatment {
            get {
                return this.stumpTreatmentField;
            }
            set {
                this.stumpTreatmentField = value;
                this.RaisePropertyChanged("StumpTreatment");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        public bool StumpTreatmentSpecified {
            get {
                return this.stumpTreatmentFieldSpecified;
            }
            set {
                this.stumpTreatmentFieldSpecified = value;
                this.RaisePropertyChanged("StumpTreatmentSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("BoomPositioning", Order = 13)]
        public BoomPositioningType[] BoomPositioning {
            get {
                return this.boomPositioningField;
            }
            set {
                this.boomPositioningField = value;
                this.RaisePropertyChanged("BoomPositioning");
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
