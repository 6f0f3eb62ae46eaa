namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StemHarvestingQualityControlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StemFellingBunchingControlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StemFelledBunchedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StemHarvestedProductionType))]
    public partial class StemType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ulong StemKey {
            get {
                return this.stemKeyField;
            }
            set {
                this.stemKeyField = value;
                this.RaisePropertyChanged("StemKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ulong ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ulong SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubObjectKeySpecified {
            get {
                return this.subObjectKeyFieldSpecified;
            }
            set {
                this.subObjectKeyFieldSpecified = value;
                this.RaisePropertyChanged("SubObjectKeySpecified");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ulong OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=7)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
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
        [System.Xml.Serialization.XmlElementAttribute("StemCoordinates", Order=9)]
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
        [System.Xml.Serialization.XmlElementAttribute("StemCode", Order=10)]
        public StemCodeHarvestedProductionType[] StemCode {
            get {
                return this.stemCodeField;
            }
            set {
                this.stemCodeField = value;
                this.RaisePropertyChanged("StemCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute("BoomPositioning", Order=13)]
        public BoomPositioningType[] BoomPositioning {
            get {
                return this.boomPositioningField;
            }
            set {
                this.boomPositioningField = value;
                this.RaisePropertyChanged("BoomPositioning");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public ulong BarkFunctionKey {
            get {
                return this.barkFunctionKeyField;
            }
            set {
                this.barkFunctionKeyField = value;
                this.RaisePropertyChanged("BarkFunctionKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BarkFunctionKeySpecified {
            get {
                return this.barkFunctionKeyFieldSpecified;
            }
            set {
                this.barkFunctionKeyFieldSpecified = value;
                this.RaisePropertyChanged("BarkFunctionKeySpecified");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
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
    public partial class StemCodeHarvestedProductionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string stemCodeInfoField;
        
        private StemCodeGroupType stemCodeGroupField;
        
        private bool stemCodeGroupFieldSpecified;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stemCodeInfo {
            get {
                return this.stemCodeInfoField;
            }
            set {
                this.stemCodeInfoField = value;
                this.RaisePropertyChanged("stemCodeInfo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StemCodeGroupType stemCodeGroup {
            get {
                return this.stemCodeGroupField;
            }
            set {
                this.stemCodeGroupField = value;
                this.RaisePropertyChanged("stemCodeGroup");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stemCodeGroupSpecified {
            get {
                return this.stemCodeGroupFieldSpecified;
            }
            set {
                this.stemCodeGroupFieldSpecified = value;
                this.RaisePropertyChanged("stemCodeGroupSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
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
    public partial class BoomPositioningType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string boomAngleField;
        
        private string boomExtensionField;
        
        private MachineBearingType machineBearingField;
        
        private ExtensionType extensionField;
        
        private BoomPositioningCategoryType boomPositioningCategoryField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string BoomAngle {
            get {
                return this.boomAngleField;
            }
            set {
                this.boomAngleField = value;
                this.RaisePropertyChanged("BoomAngle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string BoomExtension {
            get {
                return this.boomExtensionField;
            }
            set {
                this.boomExtensionField = value;
                this.RaisePropertyChanged("BoomExtension");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MachineBearingType MachineBearing {
            get {
                return this.machineBearingField;
            }
            set {
                this.machineBearingField = value;
                this.RaisePropertyChanged("MachineBearing");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BoomPositioningCategoryType boomPositioningCategory {
            get {
                return this.boomPositioningCategoryField;
            }
            set {
                this.boomPositioningCategoryField = value;
                this.RaisePropertyChanged("boomPositioningCategory");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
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
    public partial class MultiTreeFelledStemFellingBunchingControlType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string dBHField;
        
        private ReferenceDiameterType referenceDiameterField;
        
        private StemMeasurementFellingBunchingControlType stemMeasurementField;
        
        private bool calibrationUseStemField;
        
        private bool calibrationUseStemFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string DBH {
            get {
                return this.dBHField;
            }
            set {
                this.dBHField = value;
                this.RaisePropertyChanged("DBH");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ReferenceDiameterType ReferenceDiameter {
            get {
                return this.referenceDiameterField;
            }
            set {
                this.referenceDiameterField = value;
                this.RaisePropertyChanged("ReferenceDiameter");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public StemMeasurementFellingBunchingControlType StemMeasurement {
            get {
                return this.stemMeasurementField;
            }
            set {
                this.stemMeasurementField = value;
                this.RaisePropertyChanged("StemMeasurement");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool CalibrationUseStem {
            get {
                return this.calibrationUseStemField;
            }
            set {
                this.calibrationUseStemField = value;
                this.RaisePropertyChanged("CalibrationUseStem");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CalibrationUseStemSpecified {
            get {
                return this.calibrationUseStemFieldSpecified;
            }
            set {
                this.calibrationUseStemFieldSpecified = value;
                this.RaisePropertyChanged("CalibrationUseStemSpecified");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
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
    public partial class StemMeasurementFellingBunchingControlType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private StemDiameterFellingBunchingQualityControlType[] stemDiameterField;
        
        private System.DateTime measurementDateField;
        
        private StemMeasurementCategoryType stemMeasurementCategoryField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StemDiameter", Order=0)]
        public StemDiameterFellingBunchingQualityControlType[] StemDiameter {
            get {
                return this.stemDiameterField;
            }
            set {
                this.stemDiameterField = value;
                this.RaisePropertyChanged("StemDiameter");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime MeasurementDate {
            get {
                return this.measurementDateField;
            }
            set {
                this.measurementDateField = value;
                this.RaisePropertyChanged("MeasurementDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StemMeasurementCategoryType stemMeasurementCategory {
            get {
                return this.stemMeasurementCategoryField;
            }
            set {
                this.stemMeasurementCategoryField = value;
                this.RaisePropertyChanged("stemMeasurementCategory");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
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
    public partial class StemDiameterFellingBunchingQualityControlType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private StemDiameterCategoryType stemDiameterCategoryField;
        
        private DiameterMeasurementCategoryType diameterMeasurementCategoryField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StemDiameterCategoryType stemDiameterCategory {
            get {
                return this.stemDiameterCategoryField;
            }
            set {
                this.stemDiameterCategoryField = value;
                this.RaisePropertyChanged("stemDiameterCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DiameterMeasurementCategoryType diameterMeasurementCategory {
            get {
                return this.diameterMeasurementCategoryField;
            }
            set {
                this.diameterMeasurementCategoryField = value;
                this.RaisePropertyChanged("diameterMeasurementCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="nonNegativeInteger")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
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
    public partial class SingleTreeFelledStemFellingBunchingControlType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string dBHField;
        
        private ReferenceDiameterType referenceDiameterField;
        
        private StemMeasurementFellingBunchingControlType[] stemMeasurementField;
        
        private bool calibrationUseStemField;
        
        private bool calibrationUseStemFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string DBH {
            get {
                return this.dBHField;
            }
            set {
                this.dBHField = value;
                this.RaisePropertyChanged("DBH");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ReferenceDiameterType ReferenceDiameter {
            get {
                return this.referenceDiameterField;
            }
            set {
                this.referenceDiameterField = value;
                this.RaisePropertyChanged("ReferenceDiameter");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StemMeasurement", Order=2)]
        public StemMeasurementFellingBunchingControlType[] StemMeasurement {
            get {
                return this.stemMeasurementField;
            }
            set {
                this.stemMeasurementField = value;
                this.RaisePropertyChanged("StemMeasurement");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool CalibrationUseStem {
            get {
                return this.calibrationUseStemField;
            }
            set {
                this.calibrationUseStemField = value;
                this.RaisePropertyChanged("CalibrationUseStem");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CalibrationUseStemSpecified {
            get {
                return this.calibrationUseStemFieldSpecified;
            }
            set {
                this.calibrationUseStemFieldSpecified = value;
                this.RaisePropertyChanged("CalibrationUseStemSpecified");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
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
    public partial class MultiTreeFelledStemType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ulong stemBunchKeyField;
        
        private string dBHField;
        
        private ReferenceDiameterType referenceDiameterField;
        
        private StemVolumeType[] stemVolumeField;
        
        private FelledStemCoordinatesType felledStemCoordinatesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ulong StemBunchKey {
            get {
                return this.stemBunchKeyField;
            }
            set {
                this.stemBunchKeyField = value;
                this.RaisePropertyChanged("StemBunchKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string DBH {
            get {
                return this.dBHField;
            }
            set {
                this.dBHField = value;
                this.RaisePropertyChanged("DBH");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ReferenceDiameterType ReferenceDiameter {
            get {
                return this.referenceDiameterField;
            }
            set {
                this.referenceDiameterField = value;
                this.RaisePropertyChanged("ReferenceDiameter");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StemVolume", Order=3)]
        public StemVolumeType[] StemVolume {
            get {
                return this.stemVolumeField;
            }
            set {
                this.stemVolumeField = value;
                this.RaisePropertyChanged("StemVolume");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public FelledStemCoordinatesType FelledStemCoordinates {
            get {
                return this.felledStemCoordinatesField;
            }
            set {
                this.felledStemCoordinatesField = value;
                this.RaisePropertyChanged("FelledStemCoordinates");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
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
    public partial class StemVolumeType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private StemVolumeCategoryType stemVolumeCategoryField;
        
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StemVolumeCategoryType stemVolumeCategory {
            get {
                return this.stemVolumeCategoryField;
            }
            set {
                this.stemVolumeCategoryField = value;
                this.RaisePropertyChanged("stemVolumeCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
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
    public partial class SingleTreeFelledStemType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string dBHField;
        
        private ReferenceDiameterType referenceDiameterField;
        
        private StemVolumeType[] stemVolumeField;
        
        private FelledStemCoordinatesType felledStemCoordinatesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string DBH {
            get {
                return this.dBHField;
            }
            set {
                this.dBHField = value;
                this.RaisePropertyChanged("DBH");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ReferenceDiameterType ReferenceDiameter {
            get {
                return this.referenceDiameterField;
            }
            set {
                this.referenceDiameterField = value;
                this.RaisePropertyChanged("ReferenceDiameter");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StemVolume", Order=2)]
        public StemVolumeType[] StemVolume {
            get {
                return this.stemVolumeField;
            }
            set {
                this.stemVolumeField = value;
                this.RaisePropertyChanged("StemVolume");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FelledStemCoordinatesType FelledStemCoordinates {
            get {
                return this.felledStemCoordinatesField;
            }
            set {
                this.felledStemCoordinatesField = value;
                this.RaisePropertyChanged("FelledStemCoordinates");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
