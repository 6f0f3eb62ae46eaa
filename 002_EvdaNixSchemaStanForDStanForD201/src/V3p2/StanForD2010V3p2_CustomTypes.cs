using System;
using EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using EvdaNix.Schema.StanForD.StanForD2010;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class ObjectDefinitionForwardingObjectInstructionType : ObjectDefinitionType, V3p0.IObjectDefinitionForwardingObjectInstructionType, IObjectDefinitionForwardingObjectInstructionType, V2p1.IObjectDefinitionForwardingObjectInstructionBase, V3p0.IObjectDefinitionForwardingObjectInstructionBase
    {
        StanForD2010.ISubObjectDefinitionType[] StanForD2010.IObjectDefinitionType.SubObject { get => SubObject; set => SubObject = value as SubObjectDefinitionType[]; }

        StanForD2010.IUserIDType[] V3p0.IObjectDefinitionForwardingObjectInstructionType.LocationUserID { get => LocationUserID; set => LocationUserID = value as UserIDType[]; }

        private UserIDType[] deliveryUserIDField;

        private UserIDType[] locationUserIDField;

        #region Implementation of V3p0.IObjectDefinitionForwardingObjectInstructionType
        V2p1.IUserIDType[] V2p1.IObjectDefinitionForwardingObjectInstructionBase.DeliveryUserID { get => DeliveryUserID; set => DeliveryUserID = value as UserIDType[]; }
        IUserIDType[] V3p0.IObjectDefinitionForwardingObjectInstructionBase.LocationUserID { get => LocationUserID; set => LocationUserID = value as UserIDType[]; }
        #endregion

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeliveryUserID", Order = 0)]
        public UserIDType[] DeliveryUserID
        {
            get
            {
                return this.deliveryUserIDField;
            }
            set
            {
                this.deliveryUserIDField = value;
                RaisePropertyChanged("DeliveryUserID");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LocationUserID", Order = 1)]
        public UserIDType[] LocationUserID
        {
            get
            {
                return this.locationUserIDField;
            }
            set
            {
                this.locationUserIDField = value;
                RaisePropertyChanged("LocationUserID");
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class BoomPositioningType : INotifyPropertyChanged, IBoomPositioningType, EvdaNix.Schema.StanForD.StanForD2010.IBoomPositioningType
    {

        private string boomAngleField;

        private string boomExtensionField;

        private string machineBearingField;

        private BoomPositioningCategoryType boomPositioningCategoryField;

        #region Implementation of IBoomPositioningType
        IBoomPositioningCategoryType EvdaNix.Schema.StanForD.StanForD2010.IBoomPositioningType.boomPositioningCategory { get => Transform.To(boomPositioningCategory); set => boomPositioningCategory = Transform.To(value); }

        #endregion

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger", Order = 0)]
        public string BoomAngle
        {
            get
            {
                return this.boomAngleField;
            }
            set
            {
                this.boomAngleField = value;
                RaisePropertyChanged("BoomAngle");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 1)]
        public string BoomExtension
        {
            get
            {
                return this.boomExtensionField;
            }
            set
            {
                this.boomExtensionField = value;
                RaisePropertyChanged("BoomExtension");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger", Order = 2)]
        public string MachineBearing
        {
            get
            {
                return this.machineBearingField;
            }
            set
            {
                this.machineBearingField = value;
                RaisePropertyChanged("MachineBearing");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BoomPositioningCategoryType boomPositioningCategory
        {
            get
            {
                return this.boomPositioningCategoryField;
            }
            set
            {
                this.boomPositioningCategoryField = value;
                RaisePropertyChanged("boomPositioningCategory");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class ClassifiedProductDefinitionMachineHarvestedProductionType : ProductDefinitionWithDetailsType, V3p1.IClassifiedProductDefinitionMachineHarvestedProductionType, IClassifiedProductDefinitionMachineHarvestedProductionType, V3p0.IClassifiedProductDefinitionMachineBase
    {

        private UserIDType productUserIDField;

        private string speciesGroupKeyField;

        #region Implementation of V3p0.IClassifiedProductDefinitionMachineBase
        IUserIDType V3p0.IClassifiedProductDefinitionMachineBase.ProductUserID { get => ProductUserID; set => ProductUserID = value as UserIDType; }
        #endregion

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public UserIDType ProductUserID
        {
            get
            {
                return this.productUserIDField;
            }
            set
            {
                this.productUserIDField = value;
                RaisePropertyChanged("ProductUserID");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 1)]
        public string SpeciesGroupKey
        {
            get
            {
                return this.speciesGroupKeyField;
            }
            set
            {
                this.speciesGroupKeyField = value;
                RaisePropertyChanged("SpeciesGroupKey");
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class DataTableGroupHarvestedProductionType : DataTableGroupType, V2p1.IDataTableGroupHarvestedProductionType, IDataTableGroupHarvestedProductionType
    {

        private string objectKeyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 0)]
        public string ObjectKey
        {
            get
            {
                return this.objectKeyField;
            }
            set
            {
                this.objectKeyField = value;
                RaisePropertyChanged("ObjectKey");
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class DiameterSectionDefinitionMachineType : DiameterSectionDefinitionType, V2p1.IDiameterSectionDefinitionMachineType, IDiameterSectionDefinitionMachineType
    {

        private string diameterSectionKeyField;

        private string speciesGroupKeyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 0)]
        public string DiameterSectionKey
        {
            get
            {
                return this.diameterSectionKeyField;
            }
            set
            {
                this.diameterSectionKeyField = value;
                RaisePropertyChanged("DiameterSectionKey");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 1)]
        public string SpeciesGroupKey
        {
            get
            {
                return this.speciesGroupKeyField;
            }
            set
            {
                this.speciesGroupKeyField = value;
                RaisePropertyChanged("SpeciesGroupKey");
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class DiameterSectionProductionType : INotifyPropertyChanged, V2p1.IDiameterSectionProductionType, IDiameterSectionProductionType
    {

        private string diameterSectionKeyField;

        private decimal diameterSectionVolumeField;

        private string diameterSectionLimitPositionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 0)]
        public string DiameterSectionKey
        {
            get
            {
                return this.diameterSectionKeyField;
            }
            set
            {
                this.diameterSectionKeyField = value;
                RaisePropertyChanged("DiameterSectionKey");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public decimal DiameterSectionVolume
        {
            get
            {
                return this.diameterSectionVolumeField;
            }
            set
            {
                this.diameterSectionVolumeField = value;
                RaisePropertyChanged("DiameterSectionVolume");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger", Order = 2)]
        public string DiameterSectionLimitPosition
        {
            get
            {
                return this.diameterSectionLimitPositionField;
            }
            set
            {
                this.diameterSectionLimitPositionField = value;
                RaisePropertyChanged("DiameterSectionLimitPosition");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class LogDiameterType : INotifyPropertyChanged, ILogDiameterType
    {
        private LogDiameterCategoryType logDiameterCategoryField;

        private string valueField;

        #region Implementation of ILogDiameterType
        ILogDiameterCategoryType ILogDiameterType.logDiameterCategory { get => Transform.To(logDiameterCategory); set => logDiameterCategory = Transform.To(value); }
        #endregion

        /// <remarks/>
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
                RaisePropertyChanged("logDiameterCategory");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "positiveInteger")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class LogHarvestedProductionType : LogType, V2p1.ILogHarvestedProductionType, ILogHarvestedProductionType
    {

        private LogMeasurementType logMeasurementField;

        #region Implementation of ILogHarvestedProductionType
        ILogMeasurementType ILogHarvestedProductionType.LogMeasurement { get => LogMeasurement; set => LogMeasurement = value as LogMeasurementType; }
        #endregion

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public LogMeasurementType LogMeasurement
        {
            get
            {
                return this.logMeasurementField;
            }
            set
            {
                this.logMeasurementField = value;
                RaisePropertyChanged("LogMeasurement");
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class LogMeasurementType : INotifyPropertyChanged, V2p1.ILogMeasurementType, ILogMeasurementType
    {
        private LogDiameterType[] logDiameterField;

        private string logLengthField;

        private LogMeasurementCategoryType logMeasurementCategoryField;

        #region Implementation of ILogMeasurementType
        ILogDiameterType[] ILogMeasurementType.LogDiameter { get => LogDiameter; set => LogDiameter = value as LogDiameterType[]; }
        ILogMeasurementCategoryType ILogMeasurementType.logMeasurementCategory { get => Transform.To(logMeasurementCategory); set => logMeasurementCategory = Transform.To(value); }
        #endregion

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LogDiameter", Order = 0)]
        public LogDiameterType[] LogDiameter
        {
            get
            {
                return this.logDiameterField;
            }
            set
            {
                this.logDiameterField = value;
                RaisePropertyChanged("LogDiameter");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 1)]
        public string LogLength
        {
            get
            {
                return this.logLengthField;
            }
            set
            {
                this.logLengthField = value;
                RaisePropertyChanged("LogLength");
            }
        }

        /// <remarks/>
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
                RaisePropertyChanged("logMeasurementCategory");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class MachineHarvestedProductionType : MachineWithHeadType, V3p0.IMachineHarvestedProductionType, IMachineHarvestedProductionType, IHasSpeciesGroupDefinitionWithDetailsAndKeyType, IHasObjectDefinitionMachineType, IHasDiameterSectionDefinitionMachineType
    {

        private SpeciesGroupDefinitionWithDetailsAndKeyType[] speciesGroupDefinitionField;

        private ProductDefinitionMachineHarvestedProductionType[] productDefinitionField;

        private DiameterSectionDefinitionMachineType[] diameterSectionDefinitionField;

        private ObjectDefinitionMachineType[] objectDefinitionField;

        private StemHarvestedProductionType[] stemField;

        private DataTableGroupHarvestedProductionType[] userDefinedDataField;

        #region Implementation of IHasSpeciesGroupDefinitionWithDetailsAndKeyType
        ISpeciesGroupDefinitionWithDetailsAndKeyType[] IHasSpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupDefinition { get => SpeciesGroupDefinition; set => SpeciesGroupDefinition = value as SpeciesGroupDefinitionWithDetailsAndKeyType[]; }
        #endregion
        #region Implementation of IMachineHarvestedProductionType
        IProductDefinitionMachineHarvestedProductionType[] IMachineHarvestedProductionType.ProductDefinition { get => ProductDefinition; set => ProductDefinition = value as ProductDefinitionMachineHarvestedProductionType[]; }
        #endregion
        #region Implementation of IHasDiameterSectionDefinitionMachineType
        IDiameterSectionDefinitionMachineType[] IHasDiameterSectionDefinitionMachineType.DiameterSectionDefinition { get => DiameterSectionDefinition; set => DiameterSectionDefinition = value as DiameterSectionDefinitionMachineType[]; }
        #endregion
        #region Implementation of IHasObjectDefinitionMachineType
        IObjectDefinitionMachineType[] IHasObjectDefinitionMachineType.ObjectDefinition { get => ObjectDefinition; set => ObjectDefinition = value as ObjectDefinitionMachineType[]; }
        #endregion
        #region Implementation of IMachineHarvestedProductionType
        EvdaNix.Schema.StanForD.StanForD2010.IStemHarvestedProductionType[] IMachineHarvestedProductionType.Stem { get => Stem; set => Stem = value as StemHarvestedProductionType[]; }
        IDataTableGroupHarvestedProductionType[] IMachineHarvestedProductionType.UserDefinedData { get => UserDefinedData; set => UserDefinedData = value as DataTableGroupHarvestedProductionType[]; }
        #endregion

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupDefinition", Order = 0)]
        public SpeciesGroupDefinitionWithDetailsAndKeyType[] SpeciesGroupDefinition
        {
            get
            {
                return this.speciesGroupDefinitionField;
            }
            set
            {
                this.speciesGroupDefinitionField = value;
                RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductDefinition", Order = 1)]
        public ProductDefinitionMachineHarvestedProductionType[] ProductDefinition
        {
            get
            {
                return this.productDefinitionField;
            }
            set
            {
                this.productDefinitionField = value;
                RaisePropertyChanged("ProductDefinition");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DiameterSectionDefinition", Order = 2)]
        public DiameterSectionDefinitionMachineType[] DiameterSectionDefinition
        {
            get
            {
                return this.diameterSectionDefinitionField;
            }
            set
            {
                this.diameterSectionDefinitionField = value;
                RaisePropertyChanged("DiameterSectionDefinition");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ObjectDefinition", Order = 3)]
        public ObjectDefinitionMachineType[] ObjectDefinition
        {
            get
            {
                return this.objectDefinitionField;
            }
            set
            {
                this.objectDefinitionField = value;
                RaisePropertyChanged("ObjectDefinition");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Stem", Order = 4)]
        public StemHarvestedProductionType[] Stem
        {
            get
            {
                return this.stemField;
            }
            set
            {
                this.stemField = value;
                RaisePropertyChanged("Stem");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DataTableGroup", IsNullable = false)]
        public DataTableGroupHarvestedProductionType[] UserDefinedData
        {
            get
            {
                return this.userDefinedDataField;
            }
            set
            {
                this.userDefinedDataField = value;
                RaisePropertyChanged("UserDefinedData");
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class MultiTreeFelledStemType : INotifyPropertyChanged, V2p1.IMultiTreeFelledStemType, IMultiTreeFelledStemType, IStemTypeItem, IFelledStem
    {

        private string stemBunchKeyField;

        private string dBHField;

        private ReferenceDiameterType referenceDiameterField;

        private StemVolumeType[] stemVolumeField;

        #region Implementation of IStemTypeItem
        IReferenceDiameterType IStemTypeItem.ReferenceDiameter { get => ReferenceDiameter; set => ReferenceDiameter = value as ReferenceDiameterType; }
        #endregion
        #region Implementation of IFelledStem
        IStemVolumeType[] IFelledStem.StemVolume { get => StemVolume; set => StemVolume = value as StemVolumeType[]; }
        #endregion

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 0)]
        public string StemBunchKey
        {
            get
            {
                return this.stemBunchKeyField;
            }
            set
            {
                this.stemBunchKeyField = value;
                RaisePropertyChanged("StemBunchKey");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger", Order = 1)]
        public string DBH
        {
            get
            {
                return this.dBHField;
            }
            set
            {
                this.dBHField = value;
                RaisePropertyChanged("DBH");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public ReferenceDiameterType ReferenceDiameter
        {
            get
            {
                return this.referenceDiameterField;
            }
            set
            {
                this.referenceDiameterField = value;
                RaisePropertyChanged("ReferenceDiameter");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StemVolume", Order = 3)]
        public StemVolumeType[] StemVolume
        {
            get
            {
                return this.stemVolumeField;
            }
            set
            {
                this.stemVolumeField = value;
                RaisePropertyChanged("StemVolume");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class MultiTreeProcessedStemType : INotifyPropertyChanged, V2p1.IMultiTreeProcessedStemType, IMultiTreeProcessedStemType, IStemTypeItem, IProcessedStem, IHarvestedStem
    {
        private string stemBunchKeyField;

        private string dBHField;

        private ReferenceDiameterType referenceDiameterField;

        private StemGradeType[] stemGradeField;

        private LogHarvestedProductionType[] logField;

        #region Implementation of IHarvestedStem
        ILogHarvestedProductionType[] IHarvestedStem.Log { get => Log; set => Log = value as LogHarvestedProductionType[]; }
        #endregion
        #region Implementation of IStemTypeItem
        IReferenceDiameterType IStemTypeItem.ReferenceDiameter { get => ReferenceDiameter; set => ReferenceDiameter = value as ReferenceDiameterType; }
        #endregion
        #region Implementation of IProcessedStem
        IStemGradeType[] IProcessedStem.StemGrade { get => StemGrade; set => StemGrade = value as StemGradeType[]; }
        #endregion

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 0)]
        public string StemBunchKey
        {
            get
            {
                return this.stemBunchKeyField;
            }
            set
            {
                this.stemBunchKeyField = value;
                RaisePropertyChanged("StemBunchKey");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger", Order = 1)]
        public string DBH
        {
            get
            {
                return this.dBHField;
            }
            set
            {
                this.dBHField = value;
                RaisePropertyChanged("DBH");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public ReferenceDiameterType ReferenceDiameter
        {
            get
            {
                return this.referenceDiameterField;
            }
            set
            {
                this.referenceDiameterField = value;
                RaisePropertyChanged("ReferenceDiameter");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StemGrade", Order = 3)]
        public StemGradeType[] StemGrade
        {
            get
            {
                return this.stemGradeField;
            }
            set
            {
                this.stemGradeField = value;
                RaisePropertyChanged("StemGrade");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Log", Order = 4)]
        public LogHarvestedProductionType[] Log
        {
            get
            {
                return this.logField;
            }
            set
            {
                this.logField = value;
                RaisePropertyChanged("Log");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class ProductDefinitionMachineHarvestedProductionType : INotifyPropertyChanged, V2p1.IProductDefinitionMachineHarvestedProductionType, IProductDefinitionMachineHarvestedProductionType
    {
        private string productKeyField;

        private object itemField;

        #region Implementation of IProductDefinitionMachineHarvestedProductionType
        IProductDefinitionMachineHarvestedProductionItemType IProductDefinitionMachineHarvestedProductionType.Item { get => Item as IProductDefinitionMachineHarvestedProductionItemType; set => Item = value; }
        #endregion

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger", Order = 0)]
        public string ProductKey
        {
            get
            {
                return this.productKeyField;
            }
            set
            {
                this.productKeyField = value;
                RaisePropertyChanged("ProductKey");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ClassifiedProductDefinition", typeof(ClassifiedProductDefinitionMachineHarvestedProductionType), Order = 1)]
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
                RaisePropertyChanged("Item");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
