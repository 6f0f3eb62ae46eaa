namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class MachineFellingBunchingControlType : MachineWithAttachmentType {
        private SpeciesGroupDefinitionWithDBHAndKeyType[] speciesGroupDefinitionField;
        
        private object[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupDefinition", Order=0)]
        public SpeciesGroupDefinitionWithDBHAndKeyType[] SpeciesGroupDefinition {
            get {
                return this.speciesGroupDefinitionField;
            }
            set {
                this.speciesGroupDefinitionField = value;
                this.RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CalibrationValues", typeof(CalibrationValuesFellingBunchingControlType), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("ControlValues", typeof(ControlValuesFellingBunchingQualityControlType), Order=1)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class CalibrationValuesFellingBunchingControlType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private DiameterCalibrationFellingBunchingControlType[] diameterCalibrationField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DiameterCalibration", Order=0)]
        public DiameterCalibrationFellingBunchingControlType[] DiameterCalibration {
            get {
                return this.diameterCalibrationField;
            }
            set {
                this.diameterCalibrationField = value;
                this.RaisePropertyChanged("DiameterCalibration");
            }
        }
        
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
    public partial class ControlValuesFellingBunchingQualityControlType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ObjectDefinitionMachineType[] objectDefinitionField;
        
        private ControlStemSettingsFellingBunchingControlType[] controlStemSettingsField;
        
        private StemFellingBunchingControlType[] stemField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ObjectDefinition", Order=0)]
        public ObjectDefinitionMachineType[] ObjectDefinition {
            get {
                return this.objectDefinitionField;
            }
            set {
                this.objectDefinitionField = value;
                this.RaisePropertyChanged("ObjectDefinition");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ControlStemSettings", Order=1)]
        public ControlStemSettingsFellingBunchingControlType[] ControlStemSettings {
            get {
                return this.controlStemSettingsField;
            }
            set {
                this.controlStemSettingsField = value;
                this.RaisePropertyChanged("ControlStemSettings");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Stem", Order=2)]
        public StemFellingBunchingControlType[] Stem {
            get {
                return this.stemField;
            }
            set {
                this.stemField = value;
                this.RaisePropertyChanged("Stem");
            }
        }
        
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
    public partial class ControlStemSettingsFellingBunchingControlType : object, System.ComponentModel.INotifyPropertyChanged {
        private string randomFrequencyField;
        
        private RandomFrequencyCategoryType randomFrequencyCategoryField;
        
        private string randomMINDBHField;
        
        private System.DateTime randomStartTimeField;
        
        private System.DateTime randomEndTimeField;
        
        private System.DateTime randomSettingDateTimeField;
        
        private ProcessingCategoryType processingCategoryField;
        
        private ulong speciesGroupKeyField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string RandomFrequency {
            get {
                return this.randomFrequencyField;
            }
            set {
                this.randomFrequencyField = value;
                this.RaisePropertyChanged("RandomFrequency");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RandomFrequencyCategoryType RandomFrequencyCategory {
            get {
                return this.randomFrequencyCategoryField;
            }
            set {
                this.randomFrequencyCategoryField = value;
                this.RaisePropertyChanged("RandomFrequencyCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string RandomMINDBH {
            get {
                return this.randomMINDBHField;
            }
            set {
                this.randomMINDBHField = value;
                this.RaisePropertyChanged("RandomMINDBH");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=3)]
        public System.DateTime RandomStartTime {
            get {
                return this.randomStartTimeField;
            }
            set {
                this.randomStartTimeField = value;
                this.RaisePropertyChanged("RandomStartTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=4)]
        public System.DateTime RandomEndTime {
            get {
                return this.randomEndTimeField;
            }
            set {
                this.randomEndTimeField = value;
                this.RaisePropertyChanged("RandomEndTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime RandomSettingDateTime {
            get {
                return this.randomSettingDateTimeField;
            }
            set {
                this.randomSettingDateTimeField = value;
                this.RaisePropertyChanged("RandomSettingDateTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ulong SpeciesGroupKey {
            get {
                return this.speciesGroupKeyField;
            }
            set {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
            }
        }
        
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
    public partial class MachineFelledBunchedProductionType : MachineWithAttachmentType {
        
        private SpeciesGroupDefinitionWithDBHAndKeyType[] speciesGroupDefinitionField;
        
        private StemVolumeTableDefinitionWithKeyType[] stemVolumeTableDefinitionField;
        
        private ObjectDefinitionMachineType[] objectDefinitionField;
        
        private PileDefinitionType[] pileDefinitionField;
        
        private StemFelledBunchedProductionType[] stemField;
        
        private DataTableGroupFelledBunchedProductionType[] userDefinedDataField;
        
        private TrackCoordinatesWithStemKeyType[] trackCoordinatesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupDefinition", Order=0)]
        public SpeciesGroupDefinitionWithDBHAndKeyType[] SpeciesGroupDefinition {
            get {
                return this.speciesGroupDefinitionField;
            }
            set {
                this.speciesGroupDefinitionField = value;
                this.RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StemVolumeTableDefinition", Order=1)]
        public StemVolumeTableDefinitionWithKeyType[] StemVolumeTableDefinition {
            get {
                return this.stemVolumeTableDefinitionField;
            }
            set {
                this.stemVolumeTableDefinitionField = value;
                this.RaisePropertyChanged("StemVolumeTableDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ObjectDefinition", Order=2)]
        public ObjectDefinitionMachineType[] ObjectDefinition {
            get {
                return this.objectDefinitionField;
            }
            set {
                this.objectDefinitionField = value;
                this.RaisePropertyChanged("ObjectDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PileDefinition", Order=3)]
        public PileDefinitionType[] PileDefinition {
            get {
                return this.pileDefinitionField;
            }
            set {
                this.pileDefinitionField = value;
                this.RaisePropertyChanged("PileDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Stem", Order=4)]
        public StemFelledBunchedProductionType[] Stem {
            get {
                return this.stemField;
            }
            set {
                this.stemField = value;
                this.RaisePropertyChanged("Stem");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DataTableGroup", IsNullable=false)]
        public DataTableGroupFelledBunchedProductionType[] UserDefinedData {
            get {
                return this.userDefinedDataField;
            }
            set {
                this.userDefinedDataField = value;
                this.RaisePropertyChanged("UserDefinedData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TrackCoordinates", Order=6)]
        public TrackCoordinatesWithStemKeyType[] TrackCoordinates {
            get {
                return this.trackCoordinatesField;
            }
            set {
                this.trackCoordinatesField = value;
                this.RaisePropertyChanged("TrackCoordinates");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class StemVolumeTableDefinitionWithKeyType : StemVolumeTableDefinitionType {
        private ulong volumeTableKeyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ulong VolumeTableKey {
            get {
                return this.volumeTableKeyField;
            }
            set {
                this.volumeTableKeyField = value;
                this.RaisePropertyChanged("VolumeTableKey");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StemVolumeTableDefinitionWithKeyType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class StemVolumeTableDefinitionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string volumeTableUserIDField;
        
        private ModificationDateType modificationDateField;
        
        private StemVolumeMatrixItemType[] stemVolumeMatrixItemField;
        
        private string speciesGroupUserIDField;
        
        private DiameterAdjustmentMatrixItemType[] diameterAdjustmentMatrixItemField;
        
        private ExtensionType extensionField;
        
        private bool modificationRestrictedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string VolumeTableUserID {
            get {
                return this.volumeTableUserIDField;
            }
            set {
                this.volumeTableUserIDField = value;
                this.RaisePropertyChanged("VolumeTableUserID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ModificationDateType ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
                this.RaisePropertyChanged("ModificationDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StemVolumeMatrixItem", Order=2)]
        public StemVolumeMatrixItemType[] StemVolumeMatrixItem {
            get {
                return this.stemVolumeMatrixItemField;
            }
            set {
                this.stemVolumeMatrixItemField = value;
                this.RaisePropertyChanged("StemVolumeMatrixItem");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string SpeciesGroupUserID {
            get {
                return this.speciesGroupUserIDField;
            }
            set {
                this.speciesGroupUserIDField = value;
                this.RaisePropertyChanged("SpeciesGroupUserID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DiameterAdjustmentMatrixItem", Order=4)]
        public DiameterAdjustmentMatrixItemType[] DiameterAdjustmentMatrixItem {
            get {
                return this.diameterAdjustmentMatrixItemField;
            }
            set {
                this.diameterAdjustmentMatrixItemField = value;
                this.RaisePropertyChanged("DiameterAdjustmentMatrixItem");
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
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool modificationRestricted {
            get {
                return this.modificationRestrictedField;
            }
            set {
                this.modificationRestrictedField = value;
                this.RaisePropertyChanged("modificationRestricted");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class StemVolumeMatrixItemType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private StemVolumeStemVolumeTableInstructionType stemVolumeField;
        
        private decimal stemMassField;
        
        private string dbhLowerLimitField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public StemVolumeStemVolumeTableInstructionType StemVolume {
            get {
                return this.stemVolumeField;
            }
            set {
                this.stemVolumeField = value;
                this.RaisePropertyChanged("StemVolume");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal StemMass {
            get {
                return this.stemMassField;
            }
            set {
                this.stemMassField = value;
                this.RaisePropertyChanged("StemMass");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string dbhLowerLimit {
            get {
                return this.dbhLowerLimitField;
            }
            set {
                this.dbhLowerLimitField = value;
                this.RaisePropertyChanged("dbhLowerLimit");
            }
        }
        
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
    public partial class StemVolumeStemVolumeTableInstructionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private StemVolumeCategoryStemVolumeTableInstructionType stemVolumeCategoryField;
        
        private decimal valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StemVolumeCategoryStemVolumeTableInstructionType stemVolumeCategory {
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
    public partial class DiameterAdjustmentMatrixItemType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string referenceDiameterLowerLimitField;
        
        private string referenceDiameterHeightLowerLimitField;
        
        private string valueField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string referenceDiameterLowerLimit {
            get {
                return this.referenceDiameterLowerLimitField;
            }
            set {
                this.referenceDiameterLowerLimitField = value;
                this.RaisePropertyChanged("referenceDiameterLowerLimit");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string referenceDiameterHeightLowerLimit {
            get {
                return this.referenceDiameterHeightLowerLimitField;
            }
            set {
                this.referenceDiameterHeightLowerLimitField = value;
                this.RaisePropertyChanged("referenceDiameterHeightLowerLimit");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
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
    public partial class PileDefinitionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ulong pileKeyField;
        
        private string pileNumberField;
        
        private System.DateTime creationDateField;
        
        private bool creationDateFieldSpecified;
        
        private CoordinatesType pileCoordinateField;
        
        private ExtensionType extensionField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ulong PileKey {
            get {
                return this.pileKeyField;
            }
            set {
                this.pileKeyField = value;
                this.RaisePropertyChanged("PileKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string PileNumber {
            get {
                return this.pileNumberField;
            }
            set {
                this.pileNumberField = value;
                this.RaisePropertyChanged("PileNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime CreationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
                this.RaisePropertyChanged("CreationDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreationDateSpecified {
            get {
                return this.creationDateFieldSpecified;
            }
            set {
                this.creationDateFieldSpecified = value;
                this.RaisePropertyChanged("CreationDateSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CoordinatesType PileCoordinate {
            get {
                return this.pileCoordinateField;
            }
            set {
                this.pileCoordinateField = value;
                this.RaisePropertyChanged("PileCoordinate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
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
    public partial class OtherMachineSettingsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MINRegistrationLogLengthType mINRegistrationLogLengthField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MINRegistrationLogLengthType MINRegistrationLogLength {
            get {
                return this.mINRegistrationLogLengthField;
            }
            set {
                this.mINRegistrationLogLengthField = value;
                this.RaisePropertyChanged("MINRegistrationLogLength");
            }
        }
        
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
    public partial class MINRegistrationLogLengthType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal mINRegistrationLogLengthButtField;
        
        private decimal mINRegistrationLogLengthOtherField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal MINRegistrationLogLengthButt {
            get {
                return this.mINRegistrationLogLengthButtField;
            }
            set {
                this.mINRegistrationLogLengthButtField = value;
                this.RaisePropertyChanged("MINRegistrationLogLengthButt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal MINRegistrationLogLengthOther {
            get {
                return this.mINRegistrationLogLengthOtherField;
            }
            set {
                this.mINRegistrationLogLengthOtherField = value;
                this.RaisePropertyChanged("MINRegistrationLogLengthOther");
            }
        }
        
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
    public partial class MachineSkiddedProductionType : MachineWithWinchType {
        
        private SpeciesGroupDefinitionWithKeyType[] speciesGroupDefinitionField;
        
        private ObjectDefinitionMachineType[] objectDefinitionField;
        
        private LocationDefinitionMachineType[] locationDefinitionField;
        
        private StemLoadType[] stemLoadField;
        
        private SkiddingStatusType[] skiddingStatusField;
        
        private ScaleDefinitionType[] scaleDefinitionField;
        
        private DataTableGroupProductionType[] userDefinedDataField;
        
        private TrackCoordinatesWithStemLoadKeyType[] trackCoordinatesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupDefinition", Order=0)]
        public SpeciesGroupDefinitionWithKeyType[] SpeciesGroupDefinition {
            get {
                return this.speciesGroupDefinitionField;
            }
            set {
                this.speciesGroupDefinitionField = value;
                this.RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ObjectDefinition", Order=1)]
        public ObjectDefinitionMachineType[] ObjectDefinition {
            get {
                return this.objectDefinitionField;
            }
            set {
                this.objectDefinitionField = value;
                this.RaisePropertyChanged("ObjectDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LocationDefinition", Order=2)]
        public LocationDefinitionMachineType[] LocationDefinition {
            get {
                return this.locationDefinitionField;
            }
            set {
                this.locationDefinitionField = value;
                this.RaisePropertyChanged("LocationDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StemLoad", Order=3)]
        public StemLoadType[] StemLoad {
            get {
                return this.stemLoadField;
            }
            set {
                this.stemLoadField = value;
                this.RaisePropertyChanged("StemLoad");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SkiddingStatus", Order=4)]
        public SkiddingStatusType[] SkiddingStatus {
            get {
                return this.skiddingStatusField;
            }
            set {
                this.skiddingStatusField = value;
                this.RaisePropertyChanged("SkiddingStatus");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ScaleDefinition", Order=5)]
        public ScaleDefinitionType[] ScaleDefinition {
            get {
                return this.scaleDefinitionField;
            }
            set {
                this.scaleDefinitionField = value;
                this.RaisePropertyChanged("ScaleDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DataTableGroup", IsNullable=false)]
        public DataTableGroupProductionType[] UserDefinedData {
            get {
                return this.userDefinedDataField;
            }
            set {
                this.userDefinedDataField = value;
                this.RaisePropertyChanged("UserDefinedData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TrackCoordinates", Order=7)]
        public TrackCoordinatesWithStemLoadKeyType[] TrackCoordinates {
            get {
                return this.trackCoordinatesField;
            }
            set {
                this.trackCoordinatesField = value;
                this.RaisePropertyChanged("TrackCoordinates");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class SkiddingStatusType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ulong locationKeyField;
        
        private ulong speciesGroupKeyField;
        
        private System.DateTime skiddStartDateField;
        
        private System.DateTime skiddEndDateField;
        
        private bool skiddEndDateFieldSpecified;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ulong LocationKey {
            get {
                return this.locationKeyField;
            }
            set {
                this.locationKeyField = value;
                this.RaisePropertyChanged("LocationKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime SkiddStartDate {
            get {
                return this.skiddStartDateField;
            }
            set {
                this.skiddStartDateField = value;
                this.RaisePropertyChanged("SkiddStartDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime SkiddEndDate {
            get {
                return this.skiddEndDateField;
            }
            set {
                this.skiddEndDateField = value;
                this.RaisePropertyChanged("SkiddEndDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SkiddEndDateSpecified {
            get {
                return this.skiddEndDateFieldSpecified;
            }
            set {
                this.skiddEndDateFieldSpecified = value;
                this.RaisePropertyChanged("SkiddEndDateSpecified");
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
