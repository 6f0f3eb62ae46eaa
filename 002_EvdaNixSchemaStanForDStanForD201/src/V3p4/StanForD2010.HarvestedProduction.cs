#pragma warning disable 1591
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BoomPositioningType : global::EvdaNix.Schema.StanForD.StanForD2010.V3p2.IBoomPositioningType, IBoomPositioningType, global::EvdaNix.Schema.StanForD.StanForD2010.V3p2.IHasBoomAngle, IHasBoomAngle, System.ComponentModel.INotifyPropertyChanged {
        
        private string boomAngleField;
        
        private string boomExtensionField;
        
        private string machineBearingField;
        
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string MachineBearing {
            get {
                return this.machineBearingField;
            }
            set {
                this.machineBearingField = value;
                this.RaisePropertyChanged("MachineBearing");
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
        IBoomPositioningCategoryType IBoomPositioningType.boomPositioningCategory { 
            get => Transform.To(boomPositioningCategory);
            set => boomPositioningCategory = Transform.To(value);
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ClassifiedProductDefinitionMachineHarvestedProductionType : ProductDefinitionWithDetailsType, global::EvdaNix.Schema.StanForD.StanForD2010.V3p1.IClassifiedProductDefinitionMachineHarvestedProductionType, IClassifiedProductDefinitionMachineHarvestedProductionType, IHasExtension, IHasProductInfo, IHasProductVersion, IHasSpeciesGroupKey, IHasSpeciesGroupUserID {
        
        private UserIDType productUserIDField;
        
        private string speciesGroupKeyField;

        IUserIDType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionMachineBase.ProductUserID { 
            get => ProductUserID;
            set => ProductUserID = value as UserIDType;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType ProductUserID {
            get {
                return this.productUserIDField;
            }
            set {
                this.productUserIDField = value;
                this.RaisePropertyChanged("ProductUserID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string SpeciesGroupKey {
            get {
                return this.speciesGroupKeyField;
            }
            set {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DataTableGroupHarvestedProductionType : DataTableGroupType, global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDataTableGroupHarvestedProductionType, IDataTableGroupHarvestedProductionType, IHasObjectKey {
        
        private string objectKeyField;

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
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DiameterSectionDefinitionMachineType : DiameterSectionDefinitionType, global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDiameterSectionDefinitionMachineType, IDiameterSectionDefinitionMachineType {
        
        private string diameterSectionKeyField;
        
        private string speciesGroupKeyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string DiameterSectionKey {
            get {
                return this.diameterSectionKeyField;
            }
            set {
                this.diameterSectionKeyField = value;
                this.RaisePropertyChanged("DiameterSectionKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string SpeciesGroupKey {
            get {
                return this.speciesGroupKeyField;
            }
            set {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DiameterSectionProductionType : global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDiameterSectionProductionType, IDiameterSectionProductionType, System.ComponentModel.INotifyPropertyChanged {
        
        private string diameterSectionKeyField;
        
        private decimal diameterSectionVolumeField;
        
        private string diameterSectionLimitPositionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string DiameterSectionKey {
            get {
                return this.diameterSectionKeyField;
            }
            set {
                this.diameterSectionKeyField = value;
                this.RaisePropertyChanged("DiameterSectionKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal DiameterSectionVolume {
            get {
                return this.diameterSectionVolumeField;
            }
            set {
                this.diameterSectionVolumeField = value;
                this.RaisePropertyChanged("DiameterSectionVolume");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string DiameterSectionLimitPosition {
            get {
                return this.diameterSectionLimitPositionField;
            }
            set {
                this.diameterSectionLimitPositionField = value;
                this.RaisePropertyChanged("DiameterSectionLimitPosition");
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LogDiameterType : ILogDiameterType, System.ComponentModel.INotifyPropertyChanged {
        
        private LogDiameterCategoryType logDiameterCategoryField;
        
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LogDiameterCategoryType logDiameterCategory {
            get {
                return this.logDiameterCategoryField;
            }
            set {
                this.logDiameterCategoryField = value;
                this.RaisePropertyChanged("logDiameterCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="positiveInteger")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        ILogDiameterCategoryType ILogDiameterType.logDiameterCategory { 
            get => Transform.To(logDiameterCategory);
            set => logDiameterCategory = Transform.To(value);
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LogHarvestedProductionType : LogType, global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.ILogHarvestedProductionType, ILogHarvestedProductionType {
        
        private LogMeasurementType logMeasurementField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LogMeasurementType LogMeasurement {
            get {
                return this.logMeasurementField;
            }
            set {
                this.logMeasurementField = value;
                this.RaisePropertyChanged("LogMeasurement");
            }
        }
        ILogMeasurementType ILogHarvestedProductionType.LogMeasurement { 
            get => LogMeasurement;
            set => LogMeasurement = value as LogMeasurementType;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LogMeasurementType : global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.ILogMeasurementType, ILogMeasurementType, System.ComponentModel.INotifyPropertyChanged {
        
        private LogDiameterType[] logDiameterField;
        
        private string logLengthField;
        
        private LogMeasurementCategoryType logMeasurementCategoryField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LogDiameter", Order=0)]
        public LogDiameterType[] LogDiameter {
            get {
                return this.logDiameterField;
            }
            set {
                this.logDiameterField = value;
                this.RaisePropertyChanged("LogDiameter");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string LogLength {
            get {
                return this.logLengthField;
            }
            set {
                this.logLengthField = value;
                this.RaisePropertyChanged("LogLength");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LogMeasurementCategoryType logMeasurementCategory {
            get {
                return this.logMeasurementCategoryField;
            }
            set {
                this.logMeasurementCategoryField = value;
                this.RaisePropertyChanged("logMeasurementCategory");
            }
        }
        ILogDiameterType[] ILogMeasurementType.LogDiameter { 
            get => LogDiameter;
            set => LogDiameter = value as LogDiameterType[];
        }
        ILogMeasurementCategoryType ILogMeasurementType.logMeasurementCategory { 
            get => Transform.To(logMeasurementCategory);
            set => logMeasurementCategory = Transform.To(value);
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MachineHarvestedProductionType : MachineWithHeadType, IMachineHarvestedProductionType, global::EvdaNix.Schema.StanForD.StanForD2010.IMachineHarvestedProductionType, IHasExtension, IHasMachineUserID, IHasSpeciesGroupDefinitionWithDetailsAndKeyType, IHasObjectDefinitionMachineType, IHasDiameterSectionDefinitionMachineType {
        
        private SpeciesGroupDefinitionWithDetailsAndKeyType[] speciesGroupDefinitionField;
        
        private ProductDefinitionMachineHarvestedProductionType[] productDefinitionField;
        
        private DiameterSectionDefinitionMachineType[] diameterSectionDefinitionField;
        
        private ObjectDefinitionMachineType[] objectDefinitionField;
        
        private StemHarvestedProductionType[] stemField;
        
        private DataTableGroupHarvestedProductionType[] userDefinedDataField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupDefinition", Order=0)]
        public SpeciesGroupDefinitionWithDetailsAndKeyType[] SpeciesGroupDefinition {
            get {
                return this.speciesGroupDefinitionField;
            }
            set {
                this.speciesGroupDefinitionField = value;
                this.RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductDefinition", Order=1)]
        public ProductDefinitionMachineHarvestedProductionType[] ProductDefinition {
            get {
                return this.productDefinitionField;
            }
            set {
                this.productDefinitionField = value;
                this.RaisePropertyChanged("ProductDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DiameterSectionDefinition", Order=2)]
        public DiameterSectionDefinitionMachineType[] DiameterSectionDefinition {
            get {
                return this.diameterSectionDefinitionField;
            }
            set {
                this.diameterSectionDefinitionField = value;
                this.RaisePropertyChanged("DiameterSectionDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ObjectDefinition", Order=3)]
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
        [System.Xml.Serialization.XmlElementAttribute("Stem", Order=4)]
        public StemHarvestedProductionType[] Stem {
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
        public DataTableGroupHarvestedProductionType[] UserDefinedData {
            get {
                return this.userDefinedDataField;
            }
            set {
                this.userDefinedDataField = value;
                this.RaisePropertyChanged("UserDefinedData");
            }
        }
        ISpeciesGroupDefinitionWithDetailsAndKeyType[] IHasSpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupDefinition { 
            get => SpeciesGroupDefinition;
            set => SpeciesGroupDefinition = value as SpeciesGroupDefinitionWithDetailsAndKeyType[];
        }
        IProductDefinitionMachineHarvestedProductionType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineHarvestedProductionType.ProductDefinition { 
            get => ProductDefinition;
            set => ProductDefinition = value as ProductDefinitionMachineHarvestedProductionType[];
        }
        IDiameterSectionDefinitionMachineType[] IHasDiameterSectionDefinitionMachineType.DiameterSectionDefinition { 
            get => DiameterSectionDefinition;
            set => DiameterSectionDefinition = value as DiameterSectionDefinitionMachineType[];
        }
        IObjectDefinitionMachineType[] IHasObjectDefinitionMachineType.ObjectDefinition { 
            get => ObjectDefinition;
            set => ObjectDefinition = value as ObjectDefinitionMachineType[];
        }
        IStemHarvestedProductionType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineHarvestedProductionType.Stem { 
            get => Stem;
            set => Stem = value as StemHarvestedProductionType[];
        }
        IDataTableGroupHarvestedProductionType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineHarvestedProductionType.UserDefinedData { 
            get => UserDefinedData;
            set => UserDefinedData = value as DataTableGroupHarvestedProductionType[];
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MultiTreeFelledStemType : global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMultiTreeFelledStemType, IMultiTreeFelledStemType, System.ComponentModel.INotifyPropertyChanged {
        
        private string stemBunchKeyField;
        
        private string dBHField;
        
        private ReferenceDiameterType referenceDiameterField;
        
        private StemVolumeType[] stemVolumeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string StemBunchKey {
            get {
                return this.stemBunchKeyField;
            }
            set {
                this.stemBunchKeyField = value;
                this.RaisePropertyChanged("StemBunchKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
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
        IReferenceDiameterType IStemTypeItem.ReferenceDiameter { 
            get => ReferenceDiameter;
            set => ReferenceDiameter = value as ReferenceDiameterType;
        }
        IStemVolumeType[] IFelledStem.StemVolume { 
            get => StemVolume;
            set => StemVolume = value as StemVolumeType[];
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MultiTreeProcessedStemType : global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMultiTreeProcessedStemType, IMultiTreeProcessedStemType, IHarvestedStem, System.ComponentModel.INotifyPropertyChanged {
        
        private string stemBunchKeyField;
        
        private string dBHField;
        
        private ReferenceDiameterType referenceDiameterField;
        
        private StemGradeType[] stemGradeField;
        
        private LogHarvestedProductionType[] logField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string StemBunchKey {
            get {
                return this.stemBunchKeyField;
            }
            set {
                this.stemBunchKeyField = value;
                this.RaisePropertyChanged("StemBunchKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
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
        [System.Xml.Serialization.XmlElementAttribute("StemGrade", Order=3)]
        public StemGradeType[] StemGrade {
            get {
                return this.stemGradeField;
            }
            set {
                this.stemGradeField = value;
                this.RaisePropertyChanged("StemGrade");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Log", Order=4)]
        public LogHarvestedProductionType[] Log {
            get {
                return this.logField;
            }
            set {
                this.logField = value;
                this.RaisePropertyChanged("Log");
            }
        }
        ILogHarvestedProductionType[] IHarvestedStem.Log { 
            get => Log;
            set => Log = value as LogHarvestedProductionType[];
        }
        IReferenceDiameterType IStemTypeItem.ReferenceDiameter { 
            get => ReferenceDiameter;
            set => ReferenceDiameter = value as ReferenceDiameterType;
        }
        IStemGradeType[] IProcessedStem.StemGrade { 
            get => StemGrade;
            set => StemGrade = value as StemGradeType[];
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProductDefinitionMachineHarvestedProductionType : global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.IProductDefinitionMachineHarvestedProductionType, IProductDefinitionMachineHarvestedProductionType, IHasProductKey, System.ComponentModel.INotifyPropertyChanged {
        
        private string productKeyField;
        
        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string ProductKey {
            get {
                return this.productKeyField;
            }
            set {
                this.productKeyField = value;
                this.RaisePropertyChanged("ProductKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ClassifiedProductDefinition", typeof(ClassifiedProductDefinitionMachineHarvestedProductionType), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("UnclassifiedProductDefinition", typeof(UnclassifiedProductDefinitionMachineType), Order=1)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        IProductDefinitionMachineHarvestedProductionItemType IProductDefinitionMachineHarvestedProductionType.Item { 
            get => Item as IProductDefinitionMachineHarvestedProductionItemType;
            set => Item = value;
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReversingType : IReversingType, System.ComponentModel.INotifyPropertyChanged {
        
        private ReasonReversingType reasonReversingField;
        
        private string reversingStartPositionField;
        
        private string reversingEndPositionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ReasonReversingType ReasonReversing {
            get {
                return this.reasonReversingField;
            }
            set {
                this.reasonReversingField = value;
                this.RaisePropertyChanged("ReasonReversing");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string ReversingStartPosition {
            get {
                return this.reversingStartPositionField;
            }
            set {
                this.reversingStartPositionField = value;
                this.RaisePropertyChanged("ReversingStartPosition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string ReversingEndPosition {
            get {
                return this.reversingEndPositionField;
            }
            set {
                this.reversingEndPositionField = value;
                this.RaisePropertyChanged("ReversingEndPosition");
            }
        }
        IReasonReversingType IReversingType.ReasonReversing { 
            get => Transform.To(ReasonReversing);
            set => ReasonReversing = Transform.To(value);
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
#pragma warning restore 1591
