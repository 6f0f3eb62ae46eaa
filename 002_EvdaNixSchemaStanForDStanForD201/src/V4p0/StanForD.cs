namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class LengthCalibrationType : CommonCalibrationValuesType, ILengthCalibrationType, ICommonCalibrationValuesType, StanForD2010.ICommonCalibrationValuesType, IHasSpeciesGroupUserID, StanForD2010.IHasSpeciesGroupUserID, StanForD2010.ILengthCalibrationType
    {
        private CalibrationReasonType lengthCalibrationReasonField;

        private string lengthCalibrationDescriptionField;

        private LengthCalibrationAdjustmentType[] lengthCalibrationAdjustmentField;

        private LengthCalibrationAdjustmentButtLogType lengthCalibrationAdjustmentButtLogField;

        ICalibrationReasonType StanForD2010.ILengthCalibrationType.LengthCalibrationReason
        {
            get => Transform.To(this.LengthCalibrationReason);
            set => this.LengthCalibrationReason = Transform.To(value);
        }

        ILengthCalibrationAdjustmentType[] StanForD2010.ILengthCalibrationType.LengthCalibrationAdjustment
        {
            get => this.LengthCalibrationAdjustment;
            set => this.LengthCalibrationAdjustment = value as LengthCalibrationAdjustmentType[];
        }

        ILengthCalibrationAdjustmentButtLogType StanForD2010.ILengthCalibrationType.LengthCalibrationAdjustmentButtLog
        {
            get => this.LengthCalibrationAdjustmentButtLog;
            set => this.LengthCalibrationAdjustmentButtLog = value as LengthCalibrationAdjustmentButtLogType;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public CalibrationReasonType LengthCalibrationReason
        {
            get
            {
                return this.lengthCalibrationReasonField;
            }
            set
            {
                this.lengthCalibrationReasonField = value;
                this.RaisePropertyChanged("LengthCalibrationReason");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string LengthCalibrationDescription
        {
            get
            {
                return this.lengthCalibrationDescriptionField;
            }
            set
            {
                this.lengthCalibrationDescriptionField = value;
                this.RaisePropertyChanged("LengthCalibrationDescription");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("LengthCalibrationAdjustment", Order = 2)]
        public LengthCalibrationAdjustmentType[] LengthCalibrationAdjustment
        {
            get
            {
                return this.lengthCalibrationAdjustmentField;
            }
            set
            {
                this.lengthCalibrationAdjustmentField = value;
                this.RaisePropertyChanged("LengthCalibrationAdjustment");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public LengthCalibrationAdjustmentButtLogType LengthCalibrationAdjustmentButtLog
        {
            get
            {
                return this.lengthCalibrationAdjustmentButtLogField;
            }
            set
            {
                this.lengthCalibrationAdjustmentButtLogField = value;
                this.RaisePropertyChanged("LengthCalibrationAdjustmentButtLog");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class LogDiameterHarvestingQualityControlType : ILogDiameterHarvestingQualityControlType, System.ComponentModel.INotifyPropertyChanged
    {
        private LogDiameterCategoryType logDiameterCategoryField;

        private DiameterMeasurementCategoryType diameterMeasurementCategoryField;

        private string valueField;

        ILogDiameterCategoryType ILogDiameterHarvestingQualityControlType.logDiameterCategory
        {
            get => Transform.To(this.logDiameterCategory);
            set => this.logDiameterCategory = Transform.To(value);
        }

        IDiameterMeasurementCategoryType ILogDiameterHarvestingQualityControlType.diameterMeasurementCategory
        {
            get => Transform.To(this.diameterMeasurementCategory);
            set => this.diameterMeasurementCategory = Transform.To(value);
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LogDiameterCategoryType logDiameterCategory
        {
            get
            {
                return this.logDiameterCategoryField;
            }
            set
            {
                this.logDiameterCategoryField = value;
                this.RaisePropertyChanged("logDiameterCategory");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DiameterMeasurementCategoryType diameterMeasurementCategory
        {
            get
            {
                return this.diameterMeasurementCategoryField;
            }
            set
            {
                this.diameterMeasurementCategoryField = value;
                this.RaisePropertyChanged("diameterMeasurementCategory");
            }
        }

        [System.Xml.Serialization.XmlTextAttribute(DataType = "nonNegativeInteger")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class LogHarvestingQualityControlType : LogType, ILogHarvestingQualityControlType, ILogType, StanForD2010.ILogType, IHasExtension, StanForD2010.ILogHarvestingQualityControlType
    {
        private LogMeasurementHarvestingQualityControlType[] logMeasurementField;

        private bool calibrationUseLogField;

        private bool calibrationUseLogFieldSpecified;

        private string logLengthClassField;

        private string logDiameterClassField;

        StanForD2010.ILogMeasurementHarvestingQualityControlType[] StanForD2010.ILogHarvestingQualityControlType.LogMeasurement
        {
            get => this.LogMeasurement;
            set => this.LogMeasurement = value as LogMeasurementHarvestingQualityControlType[];
        }

        [System.Xml.Serialization.XmlElementAttribute("LogMeasurement", Order = 0)]
        public LogMeasurementHarvestingQualityControlType[] LogMeasurement
        {
            get
            {
                return this.logMeasurementField;
            }
            set
            {
                this.logMeasurementField = value;
                this.RaisePropertyChanged("LogMeasurement");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public bool CalibrationUseLog
        {
            get
            {
                return this.calibrationUseLogField;
            }
            set
            {
                this.calibrationUseLogField = value;
                this.RaisePropertyChanged("CalibrationUseLog");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CalibrationUseLogSpecified
        {
            get
            {
                return this.calibrationUseLogFieldSpecified;
            }
            set
            {
                this.calibrationUseLogFieldSpecified = value;
                this.RaisePropertyChanged("CalibrationUseLogSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 2)]
        public string LogLengthClass
        {
            get
            {
                return this.logLengthClassField;
            }
            set
            {
                this.logLengthClassField = value;
                this.RaisePropertyChanged("LogLengthClass");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 3)]
        public string LogDiameterClass
        {
            get
            {
                return this.logDiameterClassField;
            }
            set
            {
                this.logDiameterClassField = value;
                this.RaisePropertyChanged("LogDiameterClass");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class LogMeasurementHarvestingQualityControlType : ILogMeasurementHarvestingQualityControlType, StanForD2010.ILogMeasurementHarvestingQualityControlType, System.ComponentModel.INotifyPropertyChanged
    {
        private LogDiameterHarvestingQualityControlType[] logDiameterField;

        private decimal logLengthField;

        private bool logLengthFieldSpecified;

        private System.DateTime measurementDateField;

        private ControlLogDiameterType[] controlLogDiameterField;

        private LogMeasurementCategoryType logMeasurementCategoryField;

        ILogDiameterHarvestingQualityControlType[] StanForD2010.ILogMeasurementHarvestingQualityControlType.LogDiameter
        {
            get => this.LogDiameter;
            set => this.LogDiameter = value as LogDiameterHarvestingQualityControlType[] ?? (value == null ? null : System.Array.ConvertAll(value, d => d as LogDiameterHarvestingQualityControlType));
        }

        IControlLogDiameterType[] StanForD2010.ILogMeasurementHarvestingQualityControlType.ControlLogDiameter
        {
            get => this.ControlLogDiameter;
            set => this.ControlLogDiameter = value as ControlLogDiameterType[] ?? (value == null ? null : System.Array.ConvertAll(value, d => d as ControlLogDiameterType));
        }

        ILogMeasurementCategoryType StanForD2010.ILogMeasurementHarvestingQualityControlType.logMeasurementCategory
        {
            get => Transform.To(this.logMeasurementCategory);
            set => this.logMeasurementCategory = Transform.To(value);
        }

        [System.Xml.Serialization.XmlElementAttribute("LogDiameter", Order = 0)]
        public LogDiameterHarvestingQualityControlType[] LogDiameter
        {
            get
            {
                return this.logDiameterField;
            }
            set
            {
                this.logDiameterField = value;
                this.RaisePropertyChanged("LogDiameter");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public decimal LogLength
        {
            get
            {
                return this.logLengthField;
            }
            set
            {
                this.logLengthField = value;
                this.RaisePropertyChanged("LogLength");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LogLengthSpecified
        {
            get
            {
                return this.logLengthFieldSpecified;
            }
            set
            {
                this.logLengthFieldSpecified = value;
                this.RaisePropertyChanged("LogLengthSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public System.DateTime MeasurementDate
        {
            get
            {
                return this.measurementDateField;
            }
            set
            {
                this.measurementDateField = value;
                this.RaisePropertyChanged("MeasurementDate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ControlLogDiameter", Order = 3)]
        public ControlLogDiameterType[] ControlLogDiameter
        {
            get
            {
                return this.controlLogDiameterField;
            }
            set
            {
                this.controlLogDiameterField = value;
                this.RaisePropertyChanged("ControlLogDiameter");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LogMeasurementCategoryType logMeasurementCategory
        {
            get
            {
                return this.logMeasurementCategoryField;
            }
            set
            {
                this.logMeasurementCategoryField = value;
                this.RaisePropertyChanged("logMeasurementCategory");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class MachineHarvestingQualityControlType : MachineWithAttachmentType, IMachineHarvestingQualityControlType, IMachineWithAttachmentType, IMachineType, StanForD2010.IMachineType, IHasExtension, StanForD2010.IHasMachineUserID, StanForD2010.V3p0.IMachineBase, IHasMachineUserID, StanForD2010.IMachineWithAttachmentType, StanForD2010.IMachineHarvestingQualityControlType, IHasSpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType
    {
        private SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[] speciesGroupDefinitionField;

        private object[] itemsField;

        StanForD2010.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[] IHasSpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType.SpeciesGroupDefinition
        {
            get => this.SpeciesGroupDefinition;
            set => this.SpeciesGroupDefinition = value as SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[];
        }

        IMachineHarvestingQualityControlItemType[] StanForD2010.IMachineHarvestingQualityControlType.Items
        {
            get => StanForD2010.Transform.As<IMachineHarvestingQualityControlItemType>(this.Items);
            set => this.Items = value;
        }

        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupDefinition", Order = 0)]
        public SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[] SpeciesGroupDefinition
        {
            get
            {
                return this.speciesGroupDefinitionField;
            }
            set
            {
                this.speciesGroupDefinitionField = value;
                this.RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CalibrationValues", typeof(CalibrationValuesType), Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute("ControlValues", typeof(ControlValuesType), Order = 1)]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class ProductDefinitionMachineHarvestingQualityControlType : IProductDefinitionMachineHarvestingQualityControlType, StanForD2010.IProductDefinitionMachineHarvestingQualityControlType, IHasProductKey, StanForD2010.IHasProductKey, IProductDefinitionType, System.ComponentModel.INotifyPropertyChanged
    {
        private ulong productKeyField;

        private object itemField;

        IProductDefinitionMachineHarvestingQualityControlItemType StanForD2010.IProductDefinitionMachineHarvestingQualityControlType.Item
        {
            get => this.Item as IProductDefinitionMachineHarvestingQualityControlItemType;
            set => this.Item = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ulong ProductKey
        {
            get
            {
                return this.productKeyField;
            }
            set
            {
                this.productKeyField = value;
                this.RaisePropertyChanged("ProductKey");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ClassifiedProductDefinition", typeof(ClassifiedProductDefinitionMachineHarvestingQualityControlType), Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute("UnclassifiedProductDefinition", typeof(UnclassifiedProductDefinitionMachineType), Order = 1)]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class SingleTreeProcessedStemHarvestingQualityControlType : ISingleTreeProcessedStemHarvestingQualityControlType, IStemTypeItem, ISingleTreeStem, IProcessedStem, IHasStemDiameters, System.ComponentModel.INotifyPropertyChanged
    {
        private string dBHField;

        private ReferenceDiameterType referenceDiameterField;

        private StemGradeType[] stemGradeField;

        private StemDiametersType stemDiametersField;

        private LogHarvestingQualityControlType[] logField;

        StanForD2010.ILogHarvestingQualityControlType[] ISingleTreeProcessedStemHarvestingQualityControlType.Log
        {
            get => this.Log;
            set => this.Log = value as LogHarvestingQualityControlType[];
        }

        IReferenceDiameterType IStemTypeItem.ReferenceDiameter
        {
            get => this.ReferenceDiameter;
            set => this.ReferenceDiameter = value as ReferenceDiameterType;
        }

        IStemGradeType[] IProcessedStem.StemGrade
        {
            get => this.StemGrade;
            set => this.StemGrade = value as StemGradeType[];
        }

        StanForD2010.IStemDiametersType IHasStemDiameters.StemDiameters
        {
            get => this.StemDiameters;
            set => this.StemDiameters = value as StemDiametersType;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 0)]
        public string DBH
        {
            get
            {
                return this.dBHField;
            }
            set
            {
                this.dBHField = value;
                this.RaisePropertyChanged("DBH");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ReferenceDiameterType ReferenceDiameter
        {
            get
            {
                return this.referenceDiameterField;
            }
            set
            {
                this.referenceDiameterField = value;
                this.RaisePropertyChanged("ReferenceDiameter");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("StemGrade", Order = 2)]
        public StemGradeType[] StemGrade
        {
            get
            {
                return this.stemGradeField;
            }
            set
            {
                this.stemGradeField = value;
                this.RaisePropertyChanged("StemGrade");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public StemDiametersType StemDiameters
        {
            get
            {
                return this.stemDiametersField;
            }
            set
            {
                this.stemDiametersField = value;
                this.RaisePropertyChanged("StemDiameters");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Log", Order = 4)]
        public LogHarvestingQualityControlType[] Log
        {
            get
            {
                return this.logField;
            }
            set
            {
                this.logField = value;
                this.RaisePropertyChanged("Log");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class StemHarvestingQualityControlType : StemType, IStemHarvestingQualityControlType, IStemType, StanForD2010.IStemType, IHasExtension, StanForD2010.IHasObjectKey, StanForD2010.IHasSubObjectKey, StanForD2010.IHasSpeciesGroupKey, StanForD2010.IHasOperatorKey, StanForD2010.V3p0.IStemBase, StanForD2010.V3p2.IStemBase, IHasObjectKey, IHasSubObjectKeyOptional, IHasSubObjectKey, IHasOperatorKey, IHasSpeciesGroupKey, StanForD2010.IStemHarvestingQualityControlType
    {
        EvdaNix.Schema.StanForD.StanForD2010.IBoomPositioningType[] IStemHarvestingQualityControlType.BoomPositioning { get => BoomPositioning; set => BoomPositioning = value as BoomPositioningType[]; }
        EvdaNix.Schema.StanForD.StanForD2010.IStemCodeHarvestedProductionType[] IStemHarvestingQualityControlType.StemCode { get => StemCode; set => StemCode = value as StemCodeHarvestedProductionType[]; }
        private ControlMeasurementDefinitionType[] controlMeasurementDefinitionField;

        private ControlStemInfoType controlStemInfoField;

        private SingleTreeProcessedStemHarvestingQualityControlType itemField;

        IControlMeasurementDefinitionType[] StanForD2010.IStemHarvestingQualityControlType.ControlMeasurementDefinition
        {
            get => this.ControlMeasurementDefinition;
            set => this.ControlMeasurementDefinition = value as ControlMeasurementDefinitionType[];
        }

        IControlStemInfoType StanForD2010.IStemHarvestingQualityControlType.ControlStemInfo
        {
            get => this.ControlStemInfo;
            set => this.ControlStemInfo = value as ControlStemInfoType;
        }

        ISingleTreeProcessedStemHarvestingQualityControlType StanForD2010.IStemHarvestingQualityControlType.Item
        {
            get => this.Item;
            set => this.Item = value as SingleTreeProcessedStemHarvestingQualityControlType;
        }

        [System.Xml.Serialization.XmlElementAttribute("ControlMeasurementDefinition", Order = 0)]
        public ControlMeasurementDefinitionType[] ControlMeasurementDefinition
        {
            get
            {
                return this.controlMeasurementDefinitionField;
            }
            set
            {
                this.controlMeasurementDefinitionField = value;
                this.RaisePropertyChanged("ControlMeasurementDefinition");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ControlStemInfoType ControlStemInfo
        {
            get
            {
                return this.controlStemInfoField;
            }
            set
            {
                this.controlStemInfoField = value;
                this.RaisePropertyChanged("ControlStemInfo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SingleTreeProcessedStem", Order = 2)]
        public SingleTreeProcessedStemHarvestingQualityControlType Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class BarkReferenceType : IBarkReferenceType, System.ComponentModel.INotifyPropertyChanged
    {
        private string speciesGroupUserIDField;

        private string barkFunctionUserIDField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string SpeciesGroupUserID
        {
            get
            {
                return this.speciesGroupUserIDField;
            }
            set
            {
                this.speciesGroupUserIDField = value;
                this.RaisePropertyChanged("SpeciesGroupUserID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string BarkFunctionUserID
        {
            get
            {
                return this.barkFunctionUserIDField;
            }
            set
            {
                this.barkFunctionUserIDField = value;
                this.RaisePropertyChanged("BarkFunctionUserID");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class DiameterSectionDefinitionObjectInstructionType : DiameterSectionDefinitionType, IDiameterSectionDefinitionObjectInstructionType, StanForD2010.IDiameterSectionDefinitionObjectInstructionType, StanForD2010.IDiameterSectionDefinitionType, IDiameterSectionDefinitionType, IHasSpeciesGroupUserID, StanForD2010.IHasSpeciesGroupUserID
    {
        EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType IDiameterSectionDefinitionObjectInstructionType.DiameterSectionModificationDate { get => DiameterSectionModificationDate; set => DiameterSectionModificationDate = value as ModificationDateType; }
        EvdaNix.Schema.StanForD.StanForD2010.IDiameterSectionUsageType IDiameterSectionDefinitionObjectInstructionType.DiameterSectionUsage { get => Transform.To(DiameterSectionUsage); set => DiameterSectionUsage = Transform.To(value); }
        private string speciesGroupUserIDField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string SpeciesGroupUserID
        {
            get
            {
                return this.speciesGroupUserIDField;
            }
            set
            {
                this.speciesGroupUserIDField = value;
                this.RaisePropertyChanged("SpeciesGroupUserID");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class DiameterSectionDefinitionsObjectInstructionType : IDiameterSectionDefinitionsObjectInstructionType, System.ComponentModel.INotifyPropertyChanged
    {
        private DiameterSectionDefinitionObjectInstructionType[] diameterSectionDefinitionField;

        private bool modificationRestrictedField;

        StanForD2010.IDiameterSectionDefinitionObjectInstructionType[] StanForD2010.IDiameterSectionDefinitionsObjectInstructionType.DiameterSectionDefinition
        {
            get => this.DiameterSectionDefinition;
            set => this.DiameterSectionDefinition = value as DiameterSectionDefinitionObjectInstructionType[];
        }

        [System.Xml.Serialization.XmlElementAttribute("DiameterSectionDefinition", Order = 0)]
        public DiameterSectionDefinitionObjectInstructionType[] DiameterSectionDefinition
        {
            get
            {
                return this.diameterSectionDefinitionField;
            }
            set
            {
                this.diameterSectionDefinitionField = value;
                this.RaisePropertyChanged("DiameterSectionDefinition");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool modificationRestricted
        {
            get
            {
                return this.modificationRestrictedField;
            }
            set
            {
                this.modificationRestrictedField = value;
                this.RaisePropertyChanged("modificationRestricted");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class ObjectDefinitionObjectInstructionType : ObjectDefinitionType, IObjectDefinitionObjectInstructionType, StanForD2010.IObjectDefinitionObjectInstructionType, StanForD2010.IObjectDefinitionType, StanForD2010.ICommonObjectDefinitionType, IHasExtension, StanForD2010.IHasObjectUserID, StanForD2010.IHasRealEstateIDObject, IObjectDefinitionType, ICommonObjectDefinitionType, StanForD2010.V2p1.IObjectDefinitionBase, StanForD2010.V3p0.ICommonObjectDefinitionBase, IHasObjectUserID, IHasRealEstateIDObject
    {
        private ProductUserIDsType productUserIDsField;

        private string[] diameterSectionUserIDField;

        private DiameterSectionDefinitionsObjectInstructionType diameterSectionDefinitionsField;

        private BarkReferenceType[] barkReferenceField;

        IBarkReferenceType[] IObjectDefinitionObjectInstructionType.BarkReference
        {
            get => this.BarkReference;
            set => this.BarkReference = value as BarkReferenceType[];
        }

        StanForD2010.IDiameterSectionDefinitionsObjectInstructionType IObjectDefinitionObjectInstructionType.DiameterSectionDefinitions
        {
            get => this.DiameterSectionDefinitions;
            set => this.DiameterSectionDefinitions = value as DiameterSectionDefinitionsObjectInstructionType;
        }

        StanForD2010.IProductUserIDsType IObjectDefinitionObjectInstructionType.ProductUserIDs
        {
            get => this.ProductUserIDs;
            set => this.ProductUserIDs = value as ProductUserIDsType;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ProductUserIDsType ProductUserIDs
        {
            get
            {
                return this.productUserIDsField;
            }
            set
            {
                this.productUserIDsField = value;
                this.RaisePropertyChanged("ProductUserIDs");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DiameterSectionUserID", Order = 1)]
        public string[] DiameterSectionUserID
        {
            get
            {
                return this.diameterSectionUserIDField;
            }
            set
            {
                this.diameterSectionUserIDField = value;
                this.RaisePropertyChanged("DiameterSectionUserID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public DiameterSectionDefinitionsObjectInstructionType DiameterSectionDefinitions
        {
            get
            {
                return this.diameterSectionDefinitionsField;
            }
            set
            {
                this.diameterSectionDefinitionsField = value;
                this.RaisePropertyChanged("DiameterSectionDefinitions");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("BarkReference", Order = 3)]
        public BarkReferenceType[] BarkReference
        {
            get
            {
                return this.barkReferenceField;
            }
            set
            {
                this.barkReferenceField = value;
                this.RaisePropertyChanged("BarkReference");
            }
        }
    }
}
