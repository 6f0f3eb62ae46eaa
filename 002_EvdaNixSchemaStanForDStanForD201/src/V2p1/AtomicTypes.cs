namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class SingleTreeFelledStemType : IStemTypeItem, IStemHarvestedProductionTypeItem, ISingleTreeFelledStemType, EvdaNix.Schema.StanForD.StanForD2010.ISingleTreeFelledStemType, System.ComponentModel.INotifyPropertyChanged {
        EvdaNix.Schema.StanForD.StanForD2010.IStemVolumeType[] ISingleTreeFelledStemType.StemVolume { get => StemVolume; set => StemVolume = value as StemVolumeType[]; }

        
        private string dBHField;
        
        private ReferenceDiameterType referenceDiameterField;
        
        private StemVolumeType[] stemVolumeField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string DBH {
            get {
                return this.dBHField;
            }
            set {
                this.dBHField = value;
                this.RaisePropertyChanged("DBH");
            }
        }
        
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        IReferenceDiameterType IStemTypeItem.ReferenceDiameter
        {
            get => this.ReferenceDiameter;
            set => this.ReferenceDiameter = value as ReferenceDiameterType;
        }

        IStemVolumeType[] IFelledStem.StemVolume
        {
            get => this.StemVolume;
            set => this.StemVolume = value as StemVolumeType[];
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class SingleTreeProcessedStemType : IStemTypeItem, IStemHarvestedProductionTypeItem, ISingleTreeProcessedStemType, EvdaNix.Schema.StanForD.StanForD2010.ISingleTreeProcessedStemType, System.ComponentModel.INotifyPropertyChanged {

        
        private string dBHField;
        
        private ReferenceDiameterType referenceDiameterField;
        
        private StemGradeType[] stemGradeField;
        
        private StemDiametersType stemDiametersField;
        
        private LogHarvestedProductionType[] logField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string DBH {
            get {
                return this.dBHField;
            }
            set {
                this.dBHField = value;
                this.RaisePropertyChanged("DBH");
            }
        }
        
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.ILogHarvestedProductionType[] IHarvestedStem.Log
        {
            get => this.Log;
            set => this.Log = value as LogHarvestedProductionType[];
        }

        IReferenceDiameterType IStemTypeItem.ReferenceDiameter
        {
            get => this.ReferenceDiameter;
            set => this.ReferenceDiameter = value as ReferenceDiameterType;
        }

        EvdaNix.Schema.StanForD.StanForD2010.IStemDiametersType IHasStemDiameters.StemDiameters
        {
            get => this.StemDiameters;
            set => this.StemDiameters = value as StemDiametersType;
        }

        IStemGradeType[] IProcessedStem.StemGrade
        {
            get => this.StemGrade;
            set => this.StemGrade = value as StemGradeType[];
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class StemHarvestedProductionType : StemType, IStemHarvestedProductionType, EvdaNix.Schema.StanForD.StanForD2010.IStemHarvestedProductionType {
        
        private object itemField;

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

        IStemHarvestedProductionTypeItem EvdaNix.Schema.StanForD.StanForD2010.IStemHarvestedProductionType.Item
        {
            get => this.Item as IStemHarvestedProductionTypeItem;
            set => this.Item = value;
        }

        IBioEnergyAdaptionType EvdaNix.Schema.StanForD.StanForD2010.IStemType.BioEnergyAdaption
        {
            get => Transform.To(this.BioEnergyAdaption);
            set => this.BioEnergyAdaption = Transform.To(value);
        }

        IProcessingCategoryType EvdaNix.Schema.StanForD.StanForD2010.IStemType.ProcessingCategory
        {
            get => Transform.To(this.ProcessingCategory);
            set => this.ProcessingCategory = Transform.To(value);
        }

        IExtensionType IHasExtension.Extension
        {
            get => this.Extension;
            set => this.Extension = value as ExtensionType;
        }

        EvdaNix.Schema.StanForD.StanForD2010.ICoordinatesType[] EvdaNix.Schema.StanForD.StanForD2010.IStemType.StemCoordinates
        {
            get => StemCoordinates;
            set => StemCoordinates = value as CoordinatesType[];
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class StemVolumeType : IStemVolumeType, System.ComponentModel.INotifyPropertyChanged {

        private StemVolumeCategoryType stemVolumeCategoryField;

        private decimal valueField;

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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

    IStemVolumeCategoryType IStemVolumeType.stemVolumeCategory {
        get => Transform.To(this.stemVolumeCategory);
        set => this.stemVolumeCategory = Transform.To(value);
    }
    
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CalibrationValuesType : ICalibrationValuesType, IMachineHarvestingQualityControlItemType, System.ComponentModel.INotifyPropertyChanged {
        
        private DiameterCalibrationType[] diameterCalibrationField;
        
        private LengthCalibrationType[] lengthCalibrationField;
        
        [System.Xml.Serialization.XmlElementAttribute("DiameterCalibration", Order=0)]
        public DiameterCalibrationType[] DiameterCalibration {
            get {
                return this.diameterCalibrationField;
            }
            set {
                this.diameterCalibrationField = value;
                this.RaisePropertyChanged("DiameterCalibration");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LengthCalibration", Order=1)]
        public LengthCalibrationType[] LengthCalibration {
            get {
                return this.lengthCalibrationField;
            }
            set {
                this.lengthCalibrationField = value;
                this.RaisePropertyChanged("LengthCalibration");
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

        EvdaNix.Schema.StanForD.StanForD2010.IDiameterCalibrationType[] ICalibrationValuesType.DiameterCalibration
        {
            get => this.DiameterCalibration;
            set => this.DiameterCalibration = value as DiameterCalibrationType[];
        }

        EvdaNix.Schema.StanForD.StanForD2010.ILengthCalibrationType[] ICalibrationValuesType.LengthCalibration
        {
            get => this.LengthCalibration;
            set => this.LengthCalibration = value as LengthCalibrationType[];
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ClassifiedProductDefinitionMachineType : CommonProductDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionItemType, IClassifiedProductDefinitionMachineType, ICommonProductDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.ICommonProductDefinitionType, IProductDefinitionWithCommonDetailsType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineHarvestedProductionItemType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineForwardedProductionItemType, IClassifiedProductDefinitionMachineTotalHarvestedProductionType, IClassifiedProductDefinitionMachineHarvestingQualityControlType {
        EvdaNix.Schema.StanForD.StanForD2010.ILoggingOrganisationType EvdaNix.Schema.StanForD.StanForD2010.ICommonProductDefinitionType.LoggingOrganisation { get => LoggingOrganisation; set => LoggingOrganisation = value as LoggingOrganisationType; }
        EvdaNix.Schema.StanForD.StanForD2010.IContactInformationType EvdaNix.Schema.StanForD.StanForD2010.ICommonProductDefinitionType.ProductBuyer { get => ProductBuyer; set => ProductBuyer = value as ContactInformationType; }
        EvdaNix.Schema.StanForD.StanForD2010.IContactInformationType[] EvdaNix.Schema.StanForD.StanForD2010.ICommonProductDefinitionType.ProductDestination { get => ProductDestination; set => ProductDestination = value as ContactInformationType[]; }
        EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionItemType.ModificationDate { get => ModificationDate; set => ModificationDate = value as ModificationDateType; }
        IUserIDType ICommonProductDefinitionMachineType.ProductUserID { get => ProductUserID; set => ProductUserID = value as UserIDType; }
        EvdaNix.Schema.StanForD.StanForD2010.IExtensionType EvdaNix.Schema.StanForD.StanForD2010.IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

        
        private DiameterDefinitionType diameterDefinitionField;
        
        private LengthDefinitionType lengthDefinitionField;
        
        private PriceDefinitionType priceDefinitionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DiameterDefinitionType DiameterDefinition {
            get {
                return this.diameterDefinitionField;
            }
            set {
                this.diameterDefinitionField = value;
                this.RaisePropertyChanged("DiameterDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LengthDefinitionType LengthDefinition {
            get {
                return this.lengthDefinitionField;
            }
            set {
                this.lengthDefinitionField = value;
                this.RaisePropertyChanged("LengthDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PriceDefinitionType PriceDefinition {
            get {
                return this.priceDefinitionField;
            }
            set {
                this.priceDefinitionField = value;
                this.RaisePropertyChanged("PriceDefinition");
            }
        }

        IDiameterDefinitionType IProductDefinitionWithCommonDetailsType.DiameterDefinition
        {
            get => this.DiameterDefinition;
            set => this.DiameterDefinition = value as DiameterDefinitionType;
        }

        ILengthDefinitionType IProductDefinitionWithCommonDetailsType.LengthDefinition
        {
            get => this.LengthDefinition;
            set => this.LengthDefinition = value as LengthDefinitionType;
        }

        IPriceDefinitionType IProductDefinitionWithCommonDetailsType.PriceDefinition
        {
            get => this.PriceDefinition;
            set => this.PriceDefinition = value as PriceDefinitionType;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LengthCalibrationType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DiameterCalibrationType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CommonCalibrationValuesType : ICommonCalibrationValuesType, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.ICommonCalibrationValuesType, IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasOperatorKey, IHasOperatorKey, System.ComponentModel.INotifyPropertyChanged {
        
        private UserIDType speciesGroupUserIDField;
        
        private string operatorKeyField;
        
        private System.DateTime calibrationDateField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType SpeciesGroupUserID {
            get {
                return this.speciesGroupUserIDField;
            }
            set {
                this.speciesGroupUserIDField = value;
                this.RaisePropertyChanged("SpeciesGroupUserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime CalibrationDate {
            get {
                return this.calibrationDateField;
            }
            set {
                this.calibrationDateField = value;
                this.RaisePropertyChanged("CalibrationDate");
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

        IUserIDType IHasSpeciesGroupUserID.SpeciesGroupUserID
        {
            get => this.SpeciesGroupUserID;
            set => this.SpeciesGroupUserID = value as UserIDType;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ControlLogDiameterType : IControlLogDiameterType, System.ComponentModel.INotifyPropertyChanged {
        
        private string diameterPositionField;
        
        private ControlLogDiameterCategoryType controlLogDiameterCategoryField;
        
        private DiameterMeasurementCategory diameterMeasurementCategoryField;
        
        private string diameterPositionCaliperField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string diameterPosition {
            get {
                return this.diameterPositionField;
            }
            set {
                this.diameterPositionField = value;
                this.RaisePropertyChanged("diameterPosition");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ControlLogDiameterCategoryType controlLogDiameterCategory {
            get {
                return this.controlLogDiameterCategoryField;
            }
            set {
                this.controlLogDiameterCategoryField = value;
                this.RaisePropertyChanged("controlLogDiameterCategory");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DiameterMeasurementCategory diameterMeasurementCategory {
            get {
                return this.diameterMeasurementCategoryField;
            }
            set {
                this.diameterMeasurementCategoryField = value;
                this.RaisePropertyChanged("diameterMeasurementCategory");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string diameterPositionCaliper {
            get {
                return this.diameterPositionCaliperField;
            }
            set {
                this.diameterPositionCaliperField = value;
                this.RaisePropertyChanged("diameterPositionCaliper");
            }
        }
        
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        IControlLogDiameterCategoryType IControlLogDiameterType.controlLogDiameterCategory
        {
            get => Transform.To(this.controlLogDiameterCategory);
            set => this.controlLogDiameterCategory = Transform.To(value);
        }

        IDiameterMeasurementCategoryType IControlLogDiameterType.diameterMeasurementCategory
        {
            get => Transform.To(this.diameterMeasurementCategory);
            set => this.diameterMeasurementCategory = Transform.To(value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ControlMeasurementDefinitionType : IControlMeasurementDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IControlMeasurementDefinitionType, System.ComponentModel.INotifyPropertyChanged {
        
        private ContactInformationType measurerField;
        
        private string caliperApplicationField;
        
        private string caliperIDField;
        
        private LogMeasurementCategoryType logMeasurementCategoryField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ContactInformationType Measurer {
            get {
                return this.measurerField;
            }
            set {
                this.measurerField = value;
                this.RaisePropertyChanged("Measurer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CaliperApplication {
            get {
                return this.caliperApplicationField;
            }
            set {
                this.caliperApplicationField = value;
                this.RaisePropertyChanged("CaliperApplication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CaliperID {
            get {
                return this.caliperIDField;
            }
            set {
                this.caliperIDField = value;
                this.RaisePropertyChanged("CaliperID");
            }
        }
        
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        IContactInformationType IControlMeasurementDefinitionType.Measurer
        {
            get => this.Measurer;
            set => this.Measurer = value as ContactInformationType;
        }

        ILogMeasurementCategoryType EvdaNix.Schema.StanForD.StanForD2010.IControlMeasurementDefinitionType.logMeasurementCategory
        {
            get => Transform.To(this.logMeasurementCategory);
            set => this.logMeasurementCategory = Transform.To(value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ControlStemInfoType : IControlStemInfoType, System.ComponentModel.INotifyPropertyChanged {
        
        private RandomControlStemRejectedReasonType randomControlStemRejectedReasonField;
        
        private RandomControlStemMeasurementModeType randomControlStemMeasurementModeField;
        
        private bool randomControlStemMeasurementModeFieldSpecified;
        
        private RandomControlStemSelectionType randomControlStemSelectionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RandomControlStemRejectedReasonType RandomControlStemRejectedReason {
            get {
                return this.randomControlStemRejectedReasonField;
            }
            set {
                this.randomControlStemRejectedReasonField = value;
                this.RaisePropertyChanged("RandomControlStemRejectedReason");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RandomControlStemMeasurementModeType RandomControlStemMeasurementMode {
            get {
                return this.randomControlStemMeasurementModeField;
            }
            set {
                this.randomControlStemMeasurementModeField = value;
                this.RaisePropertyChanged("RandomControlStemMeasurementMode");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RandomControlStemMeasurementModeSpecified {
            get {
                return this.randomControlStemMeasurementModeFieldSpecified;
            }
            set {
                this.randomControlStemMeasurementModeFieldSpecified = value;
                this.RaisePropertyChanged("RandomControlStemMeasurementModeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public RandomControlStemSelectionType RandomControlStemSelection {
            get {
                return this.randomControlStemSelectionField;
            }
            set {
                this.randomControlStemSelectionField = value;
                this.RaisePropertyChanged("RandomControlStemSelection");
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

        public static ControlStemInfoType GetDefault() => new ControlStemInfoType();

        IRandomControlStemRejectedReasonType IControlStemInfoType.RandomControlStemRejectedReason
        {
            get => Transform.To(this.RandomControlStemRejectedReason);
            set => this.RandomControlStemRejectedReason = Transform.To(value);
        }

        IRandomControlStemMeasurementModeType IControlStemInfoType.RandomControlStemMeasurementMode
        {
            get => Transform.To(this.RandomControlStemMeasurementMode);
            set => this.RandomControlStemMeasurementMode = Transform.To(value);
        }

        IRandomControlStemSelectionType IControlStemInfoType.RandomControlStemSelection
        {
            get => Transform.To(this.RandomControlStemSelection);
            set => this.RandomControlStemSelection = Transform.To(value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ControlStemSettingsType : IControlStemSettingsType, EvdaNix.Schema.StanForD.StanForD2010.IControlStemSettingsType, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupUserID, IHasSpeciesGroupUserID, System.ComponentModel.INotifyPropertyChanged {
        
        private string randomFrequencyField;
        
        private RandomFrequencyCategoryType randomFrequencyCategoryField;
        
        private string randomMINDBHField;
        
        private string randomMINLengthField;
        
        private string randomLogNotificationField;
        
        private System.DateTime randomStartTimeField;
        
        private System.DateTime randomEndTimeField;
        
        private System.DateTime randomSettingDateTimeField;
        
        private UserIDType speciesGroupUserIDField;
        
        private ProcessingCategoryType processingCategoryField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=3)]
        public string RandomMINLength {
            get {
                return this.randomMINLengthField;
            }
            set {
                this.randomMINLengthField = value;
                this.RaisePropertyChanged("RandomMINLength");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=4)]
        public string RandomLogNotification {
            get {
                return this.randomLogNotificationField;
            }
            set {
                this.randomLogNotificationField = value;
                this.RaisePropertyChanged("RandomLogNotification");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=5)]
        public System.DateTime RandomStartTime {
            get {
                return this.randomStartTimeField;
            }
            set {
                this.randomStartTimeField = value;
                this.RaisePropertyChanged("RandomStartTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=6)]
        public System.DateTime RandomEndTime {
            get {
                return this.randomEndTimeField;
            }
            set {
                this.randomEndTimeField = value;
                this.RaisePropertyChanged("RandomEndTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public System.DateTime RandomSettingDateTime {
            get {
                return this.randomSettingDateTimeField;
            }
            set {
                this.randomSettingDateTimeField = value;
                this.RaisePropertyChanged("RandomSettingDateTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public UserIDType SpeciesGroupUserID {
            get {
                return this.speciesGroupUserIDField;
            }
            set {
                this.speciesGroupUserIDField = value;
                this.RaisePropertyChanged("SpeciesGroupUserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ProcessingCategoryType ProcessingCategory {
            get {
                return this.processingCategoryField;
            }
            set {
                this.processingCategoryField = value;
                this.RaisePropertyChanged("ProcessingCategory");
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
        
        IRandomFrequencyCategoryType EvdaNix.Schema.StanForD.StanForD2010.IControlStemSettingsType.RandomFrequencyCategory
        {
            get => Transform.To(this.RandomFrequencyCategory);
            set {
                this.RandomFrequencyCategory = Transform.To(value);
            }
        }

        IProcessingCategoryType EvdaNix.Schema.StanForD.StanForD2010.IControlStemSettingsType.ProcessingCategory
        {
            get => Transform.To(this.ProcessingCategory);
            set => this.ProcessingCategory = Transform.To(value);
        }

        IUserIDType IHasSpeciesGroupUserID.SpeciesGroupUserID
        {
            get => this.SpeciesGroupUserID;
            set => this.SpeciesGroupUserID = value as UserIDType;
        }
    }
}
