namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MachineHarvestedProductionType : MachineWithAttachmentType, IMachineHarvestedProductionType, EvdaNix.Schema.StanForD.StanForD2010.IMachineHarvestedProductionType, IHasSpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType, IHasObjectDefinitionMachineWithDiameterSectionDefinitionsType, IHasTrackCoordinatesWithStemKeyType {
        
        private SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[] speciesGroupDefinitionField;
        
        private ProductDefinitionMachineHarvestedProductionType[] productDefinitionField;
        
        private ObjectDefinitionMachineWithDiameterSectionDefinitionsType[] objectDefinitionField;
        
        private StemHarvestedProductionType[] stemField;
        
        private DataTableGroupHarvestedProductionType[] userDefinedDataField;
        
        private TrackCoordinatesWithStemKeyType[] trackCoordinatesField;

        EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineHarvestedProductionType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineHarvestedProductionType.ProductDefinition {
            get {
                return ProductDefinition;
            }
            set {
                ProductDefinition = value as ProductDefinitionMachineHarvestedProductionType[];
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.IStemHarvestedProductionType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineHarvestedProductionType.Stem {
            get {
                return Stem;
            }
            set {
                Stem = value as StemHarvestedProductionType[];
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.IDataTableGroupHarvestedProductionType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineHarvestedProductionType.UserDefinedData {
            get {
                return UserDefinedData;
            }
            set {
                UserDefinedData = value as DataTableGroupHarvestedProductionType[];
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[] IHasSpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType.SpeciesGroupDefinition {
            get {
                return SpeciesGroupDefinition;
            }
            set {
                SpeciesGroupDefinition = value as SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[];
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionMachineWithDiameterSectionDefinitionsType[] IHasObjectDefinitionMachineWithDiameterSectionDefinitionsType.ObjectDefinition {
            get {
                return ObjectDefinition;
            }
            set {
                ObjectDefinition = value as ObjectDefinitionMachineWithDiameterSectionDefinitionsType[];
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.ITrackCoordinatesWithStemKeyType[] IHasTrackCoordinatesWithStemKeyType.TrackCoordinates {
            get {
                return TrackCoordinates;
            }
            set {
                TrackCoordinates = value as TrackCoordinatesWithStemKeyType[];
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupDefinition", Order=0)]
        public SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[] SpeciesGroupDefinition {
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
        [System.Xml.Serialization.XmlElementAttribute("ObjectDefinition", Order=2)]
        public ObjectDefinitionMachineWithDiameterSectionDefinitionsType[] ObjectDefinition {
            get {
                return this.objectDefinitionField;
            }
            set {
                this.objectDefinitionField = value;
                this.RaisePropertyChanged("ObjectDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Stem", Order=3)]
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
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TrackCoordinates", Order=5)]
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
    public class MultiTreeFelledStemType : IMultiTreeFelledStemType, EvdaNix.Schema.StanForD.StanForD2010.IMultiTreeFelledStemType, IStemFelledBunchedProductionTypeItem, IStemHarvestedProductionTypeItem, IStemTypeItem, EvdaNix.Schema.StanForD.StanForD2010.IMultiTreeStem, EvdaNix.Schema.StanForD.StanForD2010.IFelledStem, IMultiTreeStem, IFelledStem, System.ComponentModel.INotifyPropertyChanged {
        
        private ulong stemBunchKeyField;
        
        private string dBHField;
        
        private ReferenceDiameterType referenceDiameterField;
        
        private StemVolumeType[] stemVolumeField;
        
        private FelledStemCoordinatesType felledStemCoordinatesField;

        IReferenceDiameterType IStemTypeItem.ReferenceDiameter {
            get {
                return this.ReferenceDiameter;
            }
            set {
                this.ReferenceDiameter = value as ReferenceDiameterType;
            }
        }

        IFelledStemCoordinatesType IFelledStem.FelledStemCoordinates {
            get {
                return this.FelledStemCoordinates;
            }
            set {
                this.FelledStemCoordinates = value as FelledStemCoordinatesType;
            }
        }

        IStemVolumeType[] EvdaNix.Schema.StanForD.StanForD2010.IFelledStem.StemVolume {
            get {
                return this.StemVolume;
            }
            set {
                this.StemVolume = value as StemVolumeType[];
            }
        }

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

        /// <remarks/>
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
    public class MultiTreeProcessedStemType : IMultiTreeProcessedStemType, EvdaNix.Schema.StanForD.StanForD2010.IMultiTreeProcessedStemType, IStemHarvestedProductionTypeItem, IStemTypeItem, EvdaNix.Schema.StanForD.StanForD2010.IMultiTreeStem, IProcessedStem, IHarvestedStem, IMultiTreeStem, System.ComponentModel.INotifyPropertyChanged {
        
        private ulong stemBunchKeyField;
        
        private string dBHField;
        
        private ReferenceDiameterType referenceDiameterField;
        
        private StemGradeType[] stemGradeField;
        
        private LogHarvestedProductionType[] logField;

        IReferenceDiameterType IStemTypeItem.ReferenceDiameter {
            get {
                return this.ReferenceDiameter;
            }
            set {
                this.ReferenceDiameter = value as ReferenceDiameterType;
            }
        }

        IStemGradeType[] IProcessedStem.StemGrade {
            get {
                return this.StemGrade;
            }
            set {
                this.StemGrade = value as StemGradeType[];
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.ILogHarvestedProductionType[] IHarvestedStem.Log {
            get {
                return this.Log;
            }
            set {
                this.Log = value as LogHarvestedProductionType[];
            }
        }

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

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionMachineWithDiameterSectionDefinitionsAndBarkReferenceType))]
    public class ObjectDefinitionMachineWithDiameterSectionDefinitionsType : ObjectDefinitionMachineType, IObjectDefinitionMachineWithDiameterSectionDefinitionsType, EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionMachineWithDiameterSectionDefinitionsType {
        
        private DiameterSectionDefinitionsHarvestedProductionType diameterSectionDefinitionsField;

        IDiameterSectionDefinitionsHarvestedProductionType EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionMachineWithDiameterSectionDefinitionsType.DiameterSectionDefinitions {
            get {
                return this.DiameterSectionDefinitions;
            }
            set {
                this.DiameterSectionDefinitions = value as DiameterSectionDefinitionsHarvestedProductionType;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DiameterSectionDefinitionsHarvestedProductionType DiameterSectionDefinitions {
            get {
                return this.diameterSectionDefinitionsField;
            }
            set {
                this.diameterSectionDefinitionsField = value;
                this.RaisePropertyChanged("DiameterSectionDefinitions");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ProductDefinitionMachineHarvestedProductionType : IProductDefinitionMachineHarvestedProductionType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineHarvestedProductionType, IHasProductKey, EvdaNix.Schema.StanForD.StanForD2010.IHasProductKey, IProductDefinitionType, System.ComponentModel.INotifyPropertyChanged {
        
        private ulong productKeyField;
        
        private object itemField;

        IProductDefinitionMachineHarvestedProductionItemType EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineHarvestedProductionType.Item {
            get {
                return this.Item as IProductDefinitionMachineHarvestedProductionItemType;
            }
            set {
                this.Item = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ulong ProductKey {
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

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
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
    public class ReversingType : IReversingType, System.ComponentModel.INotifyPropertyChanged {
        
        private ReasonReversingType reasonReversingField;
        
        private string reversingStartPositionField;
        
        private string reversingEndPositionField;

        IReasonReversingType IReversingType.ReasonReversing {
            get {
                return Transform.To(this.ReasonReversing);
            }
            set {
                this.ReasonReversing = Transform.To(value);
            }
        }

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

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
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
    public class SingleTreeFelledStemType : ISingleTreeFelledStemType, EvdaNix.Schema.StanForD.StanForD2010.ISingleTreeFelledStemType, IStemFelledBunchedProductionTypeItem, IStemHarvestedProductionTypeItem, IStemTypeItem, ISingleTreeStem, EvdaNix.Schema.StanForD.StanForD2010.IFelledStem, IFelledStem, System.ComponentModel.INotifyPropertyChanged {
        
        private string dBHField;
        
        private ReferenceDiameterType referenceDiameterField;
        
        private StemVolumeType[] stemVolumeField;
        
        private FelledStemCoordinatesType felledStemCoordinatesField;

        IReferenceDiameterType IStemTypeItem.ReferenceDiameter {
            get {
                return this.ReferenceDiameter;
            }
            set {
                this.ReferenceDiameter = value as ReferenceDiameterType;
            }
        }

        IStemVolumeType[] EvdaNix.Schema.StanForD.StanForD2010.IFelledStem.StemVolume {
            get {
                return this.StemVolume;
            }
            set {
                this.StemVolume = value as StemVolumeType[];
            }
        }

        IFelledStemCoordinatesType IFelledStem.FelledStemCoordinates {
            get {
                return this.FelledStemCoordinates;
            }
            set {
                this.FelledStemCoordinates = value as FelledStemCoordinatesType;
            }
        }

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

        /// <remarks/>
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
    public class SingleTreeProcessedStemType : V3p3.ISingleTreeProcessedStemType, V2p1.ISingleTreeProcessedStemType, ISingleTreeProcessedStemType, IStemHarvestedProductionTypeItem, IHasStemDiameters, IStemTypeItem, ISingleTreeStem, IProcessedStem, IHarvestedStem, System.ComponentModel.INotifyPropertyChanged {
        
        private string dBHField;
        
        private ReferenceDiameterType referenceDiameterField;
        
        private StemGradeType[] stemGradeField;
        
        private StemDiametersType stemDiametersField;
        
        private ReversingType[] reversingField;
        
        private LogHarvestedProductionType[] logField;

        IReferenceDiameterType IStemTypeItem.ReferenceDiameter {
            get {
                return this.ReferenceDiameter;
            }
            set {
                this.ReferenceDiameter = value as ReferenceDiameterType;
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.IStemDiametersType IHasStemDiameters.StemDiameters {
            get {
                return this.StemDiameters;
            }
            set {
                this.StemDiameters = value as StemDiametersType;
            }
        }

        IStemGradeType[] IProcessedStem.StemGrade {
            get {
                return this.StemGrade;
            }
            set {
                this.StemGrade = value as StemGradeType[];
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.ILogHarvestedProductionType[] IHarvestedStem.Log {
            get {
                return this.Log;
            }
            set {
                this.Log = value as LogHarvestedProductionType[];
            }
        }

        IReversingType[] V3p3.ISingleTreeProcessedStemType.Reversing {
            get {
                return this.Reversing;
            }
            set {
                this.Reversing = value as ReversingType[];
            }
        }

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
        [System.Xml.Serialization.XmlElementAttribute("StemGrade", Order=2)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public StemDiametersType StemDiameters {
            get {
                return this.stemDiametersField;
            }
            set {
                this.stemDiametersField = value;
                this.RaisePropertyChanged("StemDiameters");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Reversing", Order=4)]
        public ReversingType[] Reversing {
            get {
                return this.reversingField;
            }
            set {
                this.reversingField = value;
                this.RaisePropertyChanged("Reversing");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Log", Order=5)]
        public LogHarvestedProductionType[] Log {
            get {
                return this.logField;
            }
            set {
                this.logField = value;
                this.RaisePropertyChanged("Log");
            }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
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
    public class StemCodeHarvestedProductionType : IStemCodeHarvestedProductionType, System.ComponentModel.INotifyPropertyChanged {
        
        private string stemCodeInfoField;
        
        private StemCodeGroupType stemCodeGroupField;
        
        private bool stemCodeGroupFieldSpecified;
        
        private string valueField;

        IStemCodeGroupType IStemCodeHarvestedProductionType.stemCodeGroup {
            get {
                return Transform.To(this.stemCodeGroup);
            }
            set {
                this.stemCodeGroup = Transform.To(value);
            }
        }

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

        /// <remarks/>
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
    public class StemHarvestedProductionType : StemType, IStemHarvestedProductionType, EvdaNix.Schema.StanForD.StanForD2010.IStemHarvestedProductionType {
        EvdaNix.Schema.StanForD.StanForD2010.IBoomPositioningType[] IStemHarvestedProductionType.BoomPositioning { get => BoomPositioning; set => BoomPositioning = value as BoomPositioningType[]; }
        EvdaNix.Schema.StanForD.StanForD2010.IStemCodeHarvestedProductionType[] IStemHarvestedProductionType.StemCode { get => StemCode; set => StemCode = value as StemCodeHarvestedProductionType[]; }
        
        private object itemField;

        IStemHarvestedProductionTypeItem EvdaNix.Schema.StanForD.StanForD2010.IStemHarvestedProductionType.Item {
            get {
                return this.Item as IStemHarvestedProductionTypeItem;
            }
            set {
                this.Item = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MultiTreeFelledStem", typeof(MultiTreeFelledStemType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MultiTreeProcessedStem", typeof(MultiTreeProcessedStemType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SingleTreeFelledStem", typeof(SingleTreeFelledStemType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SingleTreeProcessedStem", typeof(SingleTreeProcessedStemType), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class StemVolumeType : IStemVolumeType, System.ComponentModel.INotifyPropertyChanged {
        
        private StemVolumeCategoryType stemVolumeCategoryField;
        
        private decimal valueField;

        IStemVolumeCategoryType IStemVolumeType.stemVolumeCategory {
            get {
                return Transform.To(this.stemVolumeCategory);
            }
            set {
                this.stemVolumeCategory = Transform.To(value);
            }
        }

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

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
#pragma warning restore 1591
