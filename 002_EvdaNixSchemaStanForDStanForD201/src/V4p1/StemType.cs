namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StemHarvestingQualityControlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StemControlValuesMultiTreeProcessingType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StemFellingBunchingControlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StemFelledBunchedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StemHarvestedProductionType))]
    public class StemType : V4p0.IStemType, IStemType, IHasExtension, StanForD2010.IHasObjectKey, StanForD2010.IHasSubObjectKey, StanForD2010.IHasSpeciesGroupKey, StanForD2010.IHasOperatorKey, V3p0.IStemBase, V3p2.IStemBase, V4p0.IHasObjectKey, V4p0.IHasSubObjectKeyOptional, V4p0.IHasSubObjectKey, V4p0.IHasOperatorKey, V4p0.IHasSpeciesGroupKey, System.ComponentModel.INotifyPropertyChanged
    {

        IBioEnergyAdaptionType IStemType.BioEnergyAdaption
        {
            get => Transform.To(this.BioEnergyAdaption);
            set => this.BioEnergyAdaption = Transform.To(value);
        }

        IProcessingCategoryType IStemType.ProcessingCategory
        {
            get => Transform.To(this.ProcessingCategory);
            set => this.ProcessingCategory = Transform.To(value);
        }

        ICoordinatesType[] IStemType.StemCoordinates
        {
            get => this.StemCoordinates;
            set => this.StemCoordinates = value as CoordinatesType[];
        }

        IExtensionType IHasExtension.Extension
        {
            get => this.Extension;
            set => this.Extension = value as ExtensionType;
        }

        StanForD2010.IBoomPositioningType[] V3p2.IStemBase.BoomPositioning
        {
            get => this.BoomPositioning;
            set => this.BoomPositioning = value as BoomPositioningType[];
        }

        IStemCodeHarvestedProductionType[] V4p0.IStemType.StemCode
        {
            get => this.StemCode;
            set => this.StemCode = value as StemCodeHarvestedProductionType[];
        }

        private ulong stemKeyField;

        private ulong objectKeyField;

        private ulong subObjectKeyField;

        private bool subObjectKeyFieldSpecified;

        private ulong speciesGroupKeyField;

        private ulong operatorKeyField;

        private System.DateTime harvestDateField;

        private bool harvestDateFieldSpecified;

        private BioEnergyAdaptionType bioEnergyAdaptionField;

        private bool bioEnergyAdaptionFieldSpecified;

        private string stemNumberField;

        private ProcessingCategoryType processingCategoryField;

        private CoordinatesType[] stemCoordinatesField;

        private StemCodeHarvestedProductionType[] stemCodeField;

        private ExtensionType extensionField;

        private bool stumpTreatmentField;

        private bool stumpTreatmentFieldSpecified;

        private BoomPositioningType[] boomPositioningField;

        private ulong barkFunctionKeyField;

        private bool barkFunctionKeyFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ulong StemKey
        {
            get
            {
                return this.stemKeyField;
            }
            set
            {
                this.stemKeyField = value;
                this.RaisePropertyChanged("StemKey");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ulong ObjectKey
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
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public ulong SubObjectKey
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubObjectKeySpecified
        {
            get
            {
                return this.subObjectKeyFieldSpecified;
            }
            set
            {
                this.subObjectKeyFieldSpecified = value;
                this.RaisePropertyChanged("SubObjectKeySpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public ulong SpeciesGroupKey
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
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public ulong OperatorKey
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
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public System.DateTime HarvestDate
        {
            get
            {
                return this.harvestDateField;
            }
            set
            {
                this.harvestDateField = value;
                this.RaisePropertyChanged("HarvestDate");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HarvestDateSpecified
        {
            get
            {
                return this.harvestDateFieldSpecified;
            }
            set
            {
                this.harvestDateFieldSpecified = value;
                this.RaisePropertyChanged("HarvestDateSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public BioEnergyAdaptionType BioEnergyAdaption
        {
            get
            {
                return this.bioEnergyAdaptionField;
            }
            set
            {
                this.bioEnergyAdaptionField = value;
                this.RaisePropertyChanged("BioEnergyAdaption");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BioEnergyAdaptionSpecified
        {
            get
            {
                return this.bioEnergyAdaptionFieldSpecified;
            }
            set
            {
                this.bioEnergyAdaptionFieldSpecified = value;
                this.RaisePropertyChanged("BioEnergyAdaptionSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 7)]
        public string StemNumber
        {
            get
            {
                return this.stemNumberField;
            }
            set
            {
                this.stemNumberField = value;
                this.RaisePropertyChanged("StemNumber");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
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
        [System.Xml.Serialization.XmlElementAttribute("StemCoordinates", Order = 9)]
        public CoordinatesType[] StemCoordinates
        {
            get
            {
                return this.stemCoordinatesField;
            }
            set
            {
                this.stemCoordinatesField = value;
                this.RaisePropertyChanged("StemCoordinates");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StemCode", Order = 10)]
        public StemCodeHarvestedProductionType[] StemCode
        {
            get
            {
                return this.stemCodeField;
            }
            set
            {
                this.stemCodeField = value;
                this.RaisePropertyChanged("StemCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public bool StumpTreatment
        {
            get
            {
                return this.stumpTreatmentField;
            }
            set
            {
                this.stumpTreatmentField = value;
                this.RaisePropertyChanged("StumpTreatment");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StumpTreatmentSpecified
        {
            get
            {
                return this.stumpTreatmentFieldSpecified;
            }
            set
            {
                this.stumpTreatmentFieldSpecified = value;
                this.RaisePropertyChanged("StumpTreatmentSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BoomPositioning", Order = 13)]
        public BoomPositioningType[] BoomPositioning
        {
            get
            {
                return this.boomPositioningField;
            }
            set
            {
                this.boomPositioningField = value;
                this.RaisePropertyChanged("BoomPositioning");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public ulong BarkFunctionKey
        {
            get
            {
                return this.barkFunctionKeyField;
            }
            set
            {
                this.barkFunctionKeyField = value;
                this.RaisePropertyChanged("BarkFunctionKey");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BarkFunctionKeySpecified
        {
            get
            {
                return this.barkFunctionKeyFieldSpecified;
            }
            set
            {
                this.barkFunctionKeyFieldSpecified = value;
                this.RaisePropertyChanged("BarkFunctionKeySpecified");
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
