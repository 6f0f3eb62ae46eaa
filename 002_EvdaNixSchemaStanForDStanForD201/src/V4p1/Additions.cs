namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class DiameterSectionProductionType : EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDiameterSectionProductionType, IDiameterSectionProductionType, INotifyPropertyChanged {
        
        private ulong diameterSectionKeyField;
        
        private decimal diameterSectionVolumeField;
        
        private string diameterSectionLimitPositionField;

        [XmlElement(Order=0)]
        public ulong DiameterSectionKey {
            get {
                return this.diameterSectionKeyField;
            }
            set {
                this.diameterSectionKeyField = value;
                this.RaisePropertyChanged("DiameterSectionKey");
            }
        }

        [XmlElement(Order=1)]
        public decimal DiameterSectionVolume {
            get {
                return this.diameterSectionVolumeField;
            }
            set {
                this.diameterSectionVolumeField = value;
                this.RaisePropertyChanged("DiameterSectionVolume");
            }
        }

        [XmlElement(DataType="nonNegativeInteger", Order=2)]
        public string DiameterSectionLimitPosition {
            get {
                return this.diameterSectionLimitPositionField;
            }
            set {
                this.diameterSectionLimitPositionField = value;
                this.RaisePropertyChanged("DiameterSectionLimitPosition");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class FelledStemCoordinatesType : CoordinatesType, IFelledStemCoordinatesType, ICoordinatesType {
        
        private MachineBearingType felledStemBearingField;

        [XmlElement(Order=0)]
        public MachineBearingType FelledStemBearing {
            get {
                return this.felledStemBearingField;
            }
            set {
                this.felledStemBearingField = value;
                this.RaisePropertyChanged("FelledStemBearing");
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.IMachineBearingType IFelledStemCoordinatesType.FelledStemBearing { get => this.FelledStemBearing; set => this.FelledStemBearing = value as MachineBearingType; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    
    public class LogCoordinatesType : CoordinatesType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILogCoordinatesType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICoordinatesType, ICoordinatesType, IHasExtension, ILogCoordinatesType {
        
        private MachineBearingType logBearingField;

        [XmlElement(Order=0)]
        public MachineBearingType LogBearing {
            get {
                return this.logBearingField;
            }
            set {
                this.logBearingField = value;
                this.RaisePropertyChanged("LogBearing");
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.IMachineBearingType ILogCoordinatesType.LogBearing { get => this.LogBearing; set => this.LogBearing = value as MachineBearingType; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class LogDiameterType : ILogDiameterType, INotifyPropertyChanged {
        
        private LogDiameterCategoryType logDiameterCategoryField;
        
        private string valueField;

        [XmlAttribute()]
        public LogDiameterCategoryType logDiameterCategory {
            get {
                return this.logDiameterCategoryField;
            }
            set {
                this.logDiameterCategoryField = value;
                this.RaisePropertyChanged("logDiameterCategory");
            }
        }

        [XmlText(DataType="positiveInteger")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        ILogDiameterCategoryType ILogDiameterType.logDiameterCategory { get => this.logDiameterCategory.To();        set => this.logDiameterCategory = value.To(); }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    
    public class LogHarvestedProductionType : LogType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILogHarvestedProductionType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILogType, ILogType, IHasExtension, ILogHarvestedProductionType {
        
        private LogMeasurementType logMeasurementField;

        [XmlElement(Order=0)]
        public LogMeasurementType LogMeasurement {
            get {
                return this.logMeasurementField;
            }
            set {
                this.logMeasurementField = value;
                this.RaisePropertyChanged("LogMeasurement");
            }
        }

        ILogMeasurementType ILogHarvestedProductionType.LogMeasurement {   get => this.LogMeasurement;    set => this.LogMeasurement = value as LogMeasurementType; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class LogMeasurementType : EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILogMeasurementType, ILogMeasurementType, INotifyPropertyChanged {
        
        private LogDiameterType[] logDiameterField;
        
        private decimal logLengthField;
        
        private LogMeasurementCategoryType logMeasurementCategoryField;

        [XmlElement("LogDiameter", Order=0)]
        public LogDiameterType[] LogDiameter {
            get {
                return this.logDiameterField;
            }
            set {
                this.logDiameterField = value;
                this.RaisePropertyChanged("LogDiameter");
            }
        }

        [XmlElement(Order=1)]
        public decimal LogLength {
            get {
                return this.logLengthField;
            }
            set {
                this.logLengthField = value;
                this.RaisePropertyChanged("LogLength");
            }
        }

        [XmlAttribute()]
        public LogMeasurementCategoryType logMeasurementCategory {
            get {
                return this.logMeasurementCategoryField;
            }
            set {
                this.logMeasurementCategoryField = value;
                this.RaisePropertyChanged("logMeasurementCategory");
            }
        }

        ILogDiameterType[] ILogMeasurementType.LogDiameter { get => this.LogDiameter;                               set => this.LogDiameter = value as LogDiameterType[]; }
        ILogMeasurementCategoryType ILogMeasurementType.logMeasurementCategory { get => this.logMeasurementCategory.To(); set => this.logMeasurementCategory = value.To(); }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class MachineBearingType : EvdaNix.Schema.StanForD.StanForD2010.IMachineBearingType, EvdaNix.Schema.StanForD.StanForD2010.IHasDecimalValue, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal accuracyMachineBearingField;
        
        private bool accuracyMachineBearingFieldSpecified;
        
        private decimal valueField;

        [XmlAttribute()]
        public decimal accuracyMachineBearing {
            get {
                return this.accuracyMachineBearingField;
            }
            set {
                this.accuracyMachineBearingField = value;
                this.RaisePropertyChanged("accuracyMachineBearing");
            }
        }
        
        [XmlIgnore()]
        public bool accuracyMachineBearingSpecified {
            get {
                return this.accuracyMachineBearingFieldSpecified;
            }
            set {
                this.accuracyMachineBearingFieldSpecified = value;
                this.RaisePropertyChanged("accuracyMachineBearingSpecified");
            }
        }
        
        [XmlText()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    
    public class MachineHarvestedProductionType : MachineWithAttachmentType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMachineHarvestedProductionType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMachineWithAttachmentType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMachineType, IMachineType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasMachineUserID, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineBase, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasMachineUserID, IMachineWithAttachmentType, IMachineHarvestedProductionType, IHasSpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType, IHasObjectDefinitionMachineWithDiameterSectionDefinitionsType, IHasTrackCoordinatesWithStemKeyType {
        
        private SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[] speciesGroupDefinitionField;
        
        private ProductDefinitionMachineHarvestedProductionType[] productDefinitionField;
        
        private ObjectDefinitionMachineWithDiameterSectionDefinitionsType[] objectDefinitionField;

        private StemHarvestedProductionType[] stemField;
        
        private DataTableGroupHarvestedProductionType[] userDefinedDataField;
        
        private TrackCoordinatesWithStemKeyType[] trackCoordinatesField;

        private OtherMachineSettingsType otherMachineSettingsField;

        [XmlElement("SpeciesGroupDefinition", Order=0)]
        public SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[] SpeciesGroupDefinition {
            get {
                return this.speciesGroupDefinitionField;
            }
            set {
                this.speciesGroupDefinitionField = value;
                this.RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }

        [XmlElement("ProductDefinition", Order=1)]
        public ProductDefinitionMachineHarvestedProductionType[] ProductDefinition {
            get {
                return this.productDefinitionField;
            }
            set {
                this.productDefinitionField = value;
                this.RaisePropertyChanged("ProductDefinition");
            }
        }

        [XmlElement("ObjectDefinition", Order=2)]
        public ObjectDefinitionMachineWithDiameterSectionDefinitionsType[] ObjectDefinition {
            get {
                return this.objectDefinitionField;
            }
            set {
                this.objectDefinitionField = value;
                this.RaisePropertyChanged("ObjectDefinition");
            }
        }

        [XmlElement("Stem", Order=3)]
        public StemHarvestedProductionType[] Stem {
            get {
                return this.stemField;
            }
            set {
                this.stemField = value;
                this.RaisePropertyChanged("Stem");
            }
        }

        [XmlArray(Order=4)]
        [XmlArrayItem("DataTableGroup", IsNullable=false)]
        public DataTableGroupHarvestedProductionType[] UserDefinedData {
            get {
                return this.userDefinedDataField;
            }
            set {
                this.userDefinedDataField = value;
                this.RaisePropertyChanged("UserDefinedData");
            }
        }

        [XmlElement("TrackCoordinates", Order=5)]
        public TrackCoordinatesWithStemKeyType[] TrackCoordinates {
            get {
                return this.trackCoordinatesField;
            }
            set {
                this.trackCoordinatesField = value;
                this.RaisePropertyChanged("TrackCoordinates");
            }
        }

        [XmlElement(Order=6)]
        public OtherMachineSettingsType OtherMachineSettings {
            get {
                return this.otherMachineSettingsField;
            }
            set {
                this.otherMachineSettingsField = value;
                this.RaisePropertyChanged("OtherMachineSettings");
            }
        }

        IProductDefinitionMachineHarvestedProductionType[] IMachineHarvestedProductionType.ProductDefinition { get => this.ProductDefinition;   set => this.ProductDefinition = value as ProductDefinitionMachineHarvestedProductionType[]; }
        IStemHarvestedProductionType[] IMachineHarvestedProductionType.Stem { get => this.Stem;                                                   set => this.Stem = value as StemHarvestedProductionType[]; }
        IDataTableGroupHarvestedProductionType[] IMachineHarvestedProductionType.UserDefinedData { get => this.UserDefinedData;                   set => this.UserDefinedData = value as DataTableGroupHarvestedProductionType[]; }
        ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[] IHasSpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType.SpeciesGroupDefinition { get => this.SpeciesGroupDefinition;    set => this.SpeciesGroupDefinition = value as SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[]; }
        IObjectDefinitionMachineWithDiameterSectionDefinitionsType[] IHasObjectDefinitionMachineWithDiameterSectionDefinitionsType.ObjectDefinition { get => this.ObjectDefinition;    set => this.ObjectDefinition = value as ObjectDefinitionMachineWithDiameterSectionDefinitionsType[]; }
        ITrackCoordinatesWithStemKeyType[] IHasTrackCoordinatesWithStemKeyType.TrackCoordinates { get => this.TrackCoordinates;                         set => this.TrackCoordinates = value as TrackCoordinatesWithStemKeyType[]; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class MultiTreeFelledStemType : IMultiTreeFelledStemType, EvdaNix.Schema.StanForD.StanForD2010.IMultiTreeFelledStemType, IStemTypeItem, IStemHarvestedProductionTypeItem, IStemFelledBunchedProductionTypeItem, IMultiTreeStem, EvdaNix.Schema.StanForD.StanForD2010.IFelledStem, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMultiTreeStem, IFelledStem, INotifyPropertyChanged {
        
        private ulong stemBunchKeyField;
        
        private string dBHField;

        private ReferenceDiameterType referenceDiameterField;
        
        private StemVolumeType[] stemVolumeField;

        private FelledStemCoordinatesType[] felledStemCoordinatesField;

        [XmlElement(Order=0)]
        public ulong StemBunchKey {
            get {
                return this.stemBunchKeyField;
            }
            set {
                this.stemBunchKeyField = value;
                this.RaisePropertyChanged("StemBunchKey");
            }
        }

        [XmlElement(DataType="positiveInteger", Order=1)]
        public string DBH {
            get {
                return this.dBHField;
            }
            set {
                this.dBHField = value;
                this.RaisePropertyChanged("DBH");
            }
        }

        [XmlElement(Order=2)]
        public ReferenceDiameterType ReferenceDiameter {
            get {
                return this.referenceDiameterField;
            }
            set {
                this.referenceDiameterField = value;
                this.RaisePropertyChanged("ReferenceDiameter");
            }
        }

        [XmlElement("StemVolume", Order=3)]
        public StemVolumeType[] StemVolume {
            get {
                return this.stemVolumeField;
            }
            set {
                this.stemVolumeField = value;
                this.RaisePropertyChanged("StemVolume");
            }
        }

        [XmlElement("FelledStemCoordinates", Order=4)]
        public FelledStemCoordinatesType[] FelledStemCoordinates {
            get {
                return this.felledStemCoordinatesField;
            }
            set {
                this.felledStemCoordinatesField = value;
                this.RaisePropertyChanged("FelledStemCoordinates");
            }            
        }

        IReferenceDiameterType IStemTypeItem.ReferenceDiameter { get => this.ReferenceDiameter;                       set => this.ReferenceDiameter = value as ReferenceDiameterType; }
        IFelledStemCoordinatesType[] IFelledStem.FelledStemCoordinates { get => this.FelledStemCoordinates;           set => this.FelledStemCoordinates = value as FelledStemCoordinatesType[]; }
        IStemVolumeType[] EvdaNix.Schema.StanForD.StanForD2010.IFelledStem.StemVolume { get => this.StemVolume;   set => this.StemVolume = value as StemVolumeType[]; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class MultiTreeProcessedStemType : EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMultiTreeProcessedStemType, IMultiTreeProcessedStemType, IStemTypeItem, IStemHarvestedProductionTypeItem, IMultiTreeStem, IProcessedStem, IHarvestedStem, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMultiTreeStem, INotifyPropertyChanged {
        
        private ulong stemBunchKeyField;
        
        private string dBHField;
        
        private ReferenceDiameterType referenceDiameterField;
        
        private StemGradeType[] stemGradeField;
        
        private LogHarvestedProductionType[] logField;
        
        private VolumeCorrectionMultiTreeProcessingType volumeCorrectionMultiTreeProcessingField;

        [XmlElement(Order=0)]
        public ulong StemBunchKey {
            get {
                return this.stemBunchKeyField;
            }
            set {
                this.stemBunchKeyField = value;
                this.RaisePropertyChanged("StemBunchKey");
            }
        }

        [XmlElement(DataType="positiveInteger", Order=1)]
        public string DBH {
            get {
                return this.dBHField;
            }
            set {
                this.dBHField = value;
                this.RaisePropertyChanged("DBH");
            }
        }

        [XmlElement(Order=2)]
        public ReferenceDiameterType ReferenceDiameter {
            get {
                return this.referenceDiameterField;
            }
            set {
                this.referenceDiameterField = value;
                this.RaisePropertyChanged("ReferenceDiameter");
            }
        }

        [XmlElement("StemGrade", Order=3)]
        public StemGradeType[] StemGrade {
            get {
                return this.stemGradeField;
            }
            set {
                this.stemGradeField = value;
                this.RaisePropertyChanged("StemGrade");
            }
        }

        [XmlElement("Log", Order=4)]
        public LogHarvestedProductionType[] Log {
            get {
                return this.logField;
            }
            set {
                this.logField = value;
                this.RaisePropertyChanged("Log");
            }
        }

        [XmlElement(Order=5)]
        public VolumeCorrectionMultiTreeProcessingType VolumeCorrectionMultiTreeProcessing {
            get {
                return this.volumeCorrectionMultiTreeProcessingField;
            }
            set {
                this.volumeCorrectionMultiTreeProcessingField = value;
                this.RaisePropertyChanged("VolumeCorrectionMultiTreeProcessing");
            }
        }

        IReferenceDiameterType IStemTypeItem.ReferenceDiameter { get => this.ReferenceDiameter;                                   set => this.ReferenceDiameter = value as ReferenceDiameterType; }
        IStemGradeType[] IProcessedStem.StemGrade { get => this.StemGrade;                                                        set => this.StemGrade = value as StemGradeType[]; }
        ILogHarvestedProductionType[] IHarvestedStem.Log { get => this.Log;                                                   set => this.Log = value as LogHarvestedProductionType[]; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlInclude(typeof(ObjectDefinitionMachineWithDiameterSectionDefinitionsAndBarkReferenceType))]
    
    public class ObjectDefinitionMachineWithDiameterSectionDefinitionsType : ObjectDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IObjectDefinitionMachineWithDiameterSectionDefinitionsType, IObjectDefinitionMachineWithDiameterSectionDefinitionsType, IObjectDefinitionMachineType, ICommonObjectDefinitionType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasRealEstateIDObject, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IObjectDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICommonObjectDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonObjectDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasObjectUserID, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasRealEstateIDObject, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasObjectKey {
        
        private DiameterSectionDefinitionsHarvestedProductionType diameterSectionDefinitionsField;

        [XmlElement(Order=0)]
        public DiameterSectionDefinitionsHarvestedProductionType DiameterSectionDefinitions {
            get {
                return this.diameterSectionDefinitionsField;
            }
            set {
                this.diameterSectionDefinitionsField = value;
                this.RaisePropertyChanged("DiameterSectionDefinitions");
            }
        }

        IDiameterSectionDefinitionsHarvestedProductionType IObjectDefinitionMachineWithDiameterSectionDefinitionsType.DiameterSectionDefinitions { get => this.DiameterSectionDefinitions;    set => this.DiameterSectionDefinitions = value as DiameterSectionDefinitionsHarvestedProductionType; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    
    public class ProductDefinitionMachineHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.V4p0.IProductDefinitionMachineHarvestedProductionType, IProductDefinitionMachineHarvestedProductionType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasProductKey, EvdaNix.Schema.StanForD.StanForD2010.IHasProductKey, INotifyPropertyChanged{
        
        private ulong productKeyField;
        
        private object itemField;

        [XmlElement(Order=0)]
        public ulong ProductKey {
            get {
                return this.productKeyField;
            }
            set {
                this.productKeyField = value;
                this.RaisePropertyChanged("ProductKey");
            }
        }

        [XmlElement("ClassifiedProductDefinition", typeof(ClassifiedProductDefinitionMachineHarvestedProductionType), Order=1)]
        [XmlElement("UnclassifiedProductDefinition", typeof(UnclassifiedProductDefinitionMachineType), Order=1)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }

        IProductDefinitionMachineHarvestedProductionItemType IProductDefinitionMachineHarvestedProductionType.Item { get => this.Item as IProductDefinitionMachineHarvestedProductionItemType; set => this.Item = value; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class ReversingType : IReversingType, INotifyPropertyChanged {
        
        private ReasonReversingType reasonReversingField;
        
        private string reversingStartPositionField;
        
        private string reversingEndPositionField;

        [XmlElement(Order=0)]
        public ReasonReversingType ReasonReversing {
            get {
                return this.reasonReversingField;
            }
            set {
                this.reasonReversingField = value;
                this.RaisePropertyChanged("ReasonReversing");
            }
        }

        [XmlElement(DataType="nonNegativeInteger", Order=1)]
        public string ReversingStartPosition {
            get {
                return this.reversingStartPositionField;
            }
            set {
                this.reversingStartPositionField = value;
                this.RaisePropertyChanged("ReversingStartPosition");
            }
        }

        [XmlElement(DataType="nonNegativeInteger", Order=2)]
        public string ReversingEndPosition {
            get {
                return this.reversingEndPositionField;
            }
            set {
                this.reversingEndPositionField = value;
                this.RaisePropertyChanged("ReversingEndPosition");
            }
        }

        IReasonReversingType IReversingType.ReasonReversing { get => this.ReasonReversing.To();                         set => this.ReasonReversing = value.To(); }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
