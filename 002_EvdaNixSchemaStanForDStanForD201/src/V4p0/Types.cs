using System;
using System.Xml;
using System.Xml.Serialization;

using System.ComponentModel;

#region LogType

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
  public partial class LogisticDistanceDiameterType : ILogisticDistanceDiameterType, ILogisticTypeBarkModelType, IBarkFunctionItemType, System.ComponentModel.INotifyPropertyChanged
  {

    static LogisticDistanceDiameterType _Empty = new LogisticDistanceDiameterType();
    public static LogisticDistanceDiameterType Empty() => _Empty;

    private decimal a1Field;

    private decimal a2Field;

    private decimal a3Field;

    private decimal b1Field;

    private decimal b2Field;

    private decimal b3Field;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public decimal a1
    {
      get
      {
        return this.a1Field;
      }
      set
      {
        this.a1Field = value;
        this.RaisePropertyChanged("a1");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public decimal a2
    {
      get
      {
        return this.a2Field;
      }
      set
      {
        this.a2Field = value;
        this.RaisePropertyChanged("a2");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public decimal a3
    {
      get
      {
        return this.a3Field;
      }
      set
      {
        this.a3Field = value;
        this.RaisePropertyChanged("a3");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public decimal b1
    {
      get
      {
        return this.b1Field;
      }
      set
      {
        this.b1Field = value;
        this.RaisePropertyChanged("b1");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
    public decimal b2
    {
      get
      {
        return this.b2Field;
      }
      set
      {
        this.b2Field = value;
        this.RaisePropertyChanged("b2");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
    public decimal b3
    {
      get
      {
        return this.b3Field;
      }
      set
      {
        this.b3Field = value;
        this.RaisePropertyChanged("b3");
      }
    }

    /// <remarks/>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName)
    {
      System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
      if ((propertyChanged != null))
      {
        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
    }
  }


  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(LogHarvestingQualityControlType))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(LogHarvestedProductionType))]
  public partial class LogType : ILogType, StanForD2010.ILogType, IHasExtension, System.ComponentModel.INotifyPropertyChanged
  {

    private string logKeyField;

    private ulong productKeyField;

    private LogVolumeType[] logVolumeField;

    private CuttingCategoryType cuttingCategoryField;

    private DiameterSectionProductionType[] diameterSectionProductionField;

    private bool topSawingField;

    private bool topSawingFieldSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TopSawingSpecified
    {
      get
      {
        return this.topSawingFieldSpecified;
      }
      set
      {
        this.topSawingFieldSpecified = value;
        this.RaisePropertyChanged("TopSawingSpecified");
      }
    }
    ILogVolumeType[] StanForD2010.ILogType.LogVolume { get => LogVolume; set => LogVolume = value as LogVolumeType[]; }
    ICuttingCategoryType StanForD2010.ILogType.CuttingCategory { get => CuttingCategory.To(); set => CuttingCategory = value.To(); }
    StanForD2010.IDiameterSectionProductionType[] StanForD2010.ILogType.DiameterSectionProduction { get => DiameterSectionProduction; set => DiameterSectionProduction = value as DiameterSectionProductionType[]; }
    private bool findButtEndFunctionField;

    private bool findButtEndFunctionFieldSpecified;

    private LogCoordinatesType logCoordinatesField;

    private ExtensionType extensionField;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FindButtEndFunctionSpecified
    {
      get
      {
        return this.findButtEndFunctionFieldSpecified;
      }
      set
      {
        this.findButtEndFunctionFieldSpecified = value;
        this.RaisePropertyChanged("FindButtEndFunctionSpecified");
      }
    }

    IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

    StanForD2010.ILogCoordinatesType ILogType.LogCoordinates { get => LogCoordinates; set => LogCoordinates = value as LogCoordinatesType; }


    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 0)]
    public string LogKey
    {
      get
      {
        return this.logKeyField;
      }
      set
      {
        this.logKeyField = value;
        this.RaisePropertyChanged("LogKey");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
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

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("LogVolume", Order = 2)]
    public LogVolumeType[] LogVolume
    {
      get
      {
        return this.logVolumeField;
      }
      set
      {
        this.logVolumeField = value;
        this.RaisePropertyChanged("LogVolume");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public CuttingCategoryType CuttingCategory
    {
      get
      {
        return this.cuttingCategoryField;
      }
      set
      {
        this.cuttingCategoryField = value;
        this.RaisePropertyChanged("CuttingCategory");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DiameterSectionProduction", Order = 4)]
    public DiameterSectionProductionType[] DiameterSectionProduction
    {
      get
      {
        return this.diameterSectionProductionField;
      }
      set
      {
        this.diameterSectionProductionField = value;
        this.RaisePropertyChanged("DiameterSectionProduction");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
    public bool TopSawing
    {
      get
      {
        return this.topSawingField;
      }
      set
      {
        this.topSawingField = value;
        this.RaisePropertyChanged("TopSawing");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
    public bool FindButtEndFunction
    {
      get
      {
        return this.findButtEndFunctionField;
      }
      set
      {
        this.findButtEndFunctionField = value;
        this.RaisePropertyChanged("FindButtEndFunction");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
    public LogCoordinatesType LogCoordinates
    {
      get
      {
        return this.logCoordinatesField;
      }
      set
      {
        this.logCoordinatesField = value;
        this.RaisePropertyChanged("LogCoordinates");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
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
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName)
    {
      System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
      if ((propertyChanged != null))
      {
        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
    }
  }


  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
  public partial class LogVolumeType : ILogVolumeType, System.ComponentModel.INotifyPropertyChanged
  {

    private LogVolumeCategoryType logVolumeCategoryField;

    private LogMeasurementCategoryType logMeasurementCategoryField;

    private decimal valueField;


    ILogVolumeCategoryType ILogVolumeType.logVolumeCategory { get => logVolumeCategory.To(); set => logVolumeCategory = value.To(); }
    ILogMeasurementCategoryType ILogVolumeType.logMeasurementCategory { get => logMeasurementCategory.To(); set => logMeasurementCategory = value.To(); }
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public LogVolumeCategoryType logVolumeCategory
    {
      get
      {
        return this.logVolumeCategoryField;
      }
      set
      {
        this.logVolumeCategoryField = value;
        this.RaisePropertyChanged("logVolumeCategory");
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
        this.RaisePropertyChanged("logMeasurementCategory");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value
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

    /// <remarks/>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName)
    {
      System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
      if ((propertyChanged != null))
      {
        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
    }
  }


  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
  public partial class LongitudeType : ILongitudeType, System.ComponentModel.INotifyPropertyChanged
  {

    private LongitudeCategoryType longitudeCategoryField;

    private decimal valueField;


    ILongitudeCategoryType ILongitudeType.longitudeCategory
    {
      get => longitudeCategory.To();
      set => longitudeCategory = value.To();
    }


    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public LongitudeCategoryType longitudeCategory
    {
      get
      {
        return this.longitudeCategoryField;
      }
      set
      {
        this.longitudeCategoryField = value;
        this.RaisePropertyChanged("longitudeCategory");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value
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

    /// <remarks/>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName)
    {
      System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
      if ((propertyChanged != null))
      {
        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
    }
  }


  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
  public partial class LongTimberDefinitionType : ILongTimberDefinitionType, System.ComponentModel.INotifyPropertyChanged
  {

    private string longLogButtMINField;

    private string longLogButtMAXField;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger", Order = 0)]
    public string LongLogButtMIN
    {
      get
      {
        return this.longLogButtMINField;
      }
      set
      {
        this.longLogButtMINField = value;
        this.RaisePropertyChanged("LongLogButtMIN");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 1)]
    public string LongLogButtMAX
    {
      get
      {
        return this.longLogButtMAXField;
      }
      set
      {
        this.longLogButtMAXField = value;
        this.RaisePropertyChanged("LongLogButtMAX");
      }
    }

    /// <remarks/>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName)
    {
      System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
      if ((propertyChanged != null))
      {
        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
  public partial class MachineAttachmentModelType : IMachineAttachmentModelType, System.ComponentModel.INotifyPropertyChanged
  {

    private string attachmentModelYearField;

    private string valueField;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "gYear")]
    public string attachmentModelYear
    {
      get
      {
        return this.attachmentModelYearField;
      }
      set
      {
        this.attachmentModelYearField = value;
        this.RaisePropertyChanged("attachmentModelYear");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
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

    /// <remarks/>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName)
    {
      System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
      if ((propertyChanged != null))
      {
        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineTotalHarvestedProductionType))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineOperationalMonitoringType))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineObjectGeographicalReportType))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineHarvestingQualityControlType))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineFellingBunchingControlType))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineFelledBunchedProductionType))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineHarvestedProductionType))]
  public partial class MachineWithAttachmentType : MachineType, StanForD2010.IMachineWithAttachmentType
  {

    private string machineAttachmentManufacturerField;

    private MachineAttachmentModelType machineAttachmentModelField;


    IMachineAttachmentModelType StanForD2010.IMachineWithAttachmentType.MachineAttachmentModel { get => MachineAttachmentModel; set => MachineAttachmentModel = value as MachineAttachmentModelType; }

    /// <remarks/>
  
    public MachineWithAttachmentType()
    {
    }
    public MachineWithAttachmentType(V2p1.IMachineWithHeadType x)
      : base(x)
    {
      MachineAttachmentManufacturer = x.MachineHeadManufacturer;
      MachineAttachmentModel = x.MachineHeadModel.To();
    }
    public MachineWithAttachmentType(V3p0.IMachineWithHeadType x)
      : base(x)
    {
      MachineAttachmentManufacturer = x.MachineHeadManufacturer;
      MachineAttachmentModel = x.MachineHeadModel.To();
    }
    public MachineWithAttachmentType(V3p3.IMachineWithHeadType x)
      : base(x)
    {
      MachineAttachmentManufacturer = x.MachineHeadManufacturer;
      MachineAttachmentModel = x.MachineHeadModel.To();
    }
    public MachineWithAttachmentType(V3p4.IMachineWithHeadType x)
      : base(x)
    {
      MachineAttachmentManufacturer = x.MachineHeadManufacturer;
      MachineAttachmentModel = x.MachineHeadModel.To();
    }
    public MachineWithAttachmentType(IMachineWithAttachmentType x)
      : base(x)
    {
      MachineAttachmentManufacturer = x.MachineAttachmentManufacturer;
      MachineAttachmentModel = x.MachineAttachmentModel.To();
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public string MachineAttachmentManufacturer
    {
      get
      {
        return this.machineAttachmentManufacturerField;
      }
      set
      {
        this.machineAttachmentManufacturerField = value;
        this.RaisePropertyChanged("MachineAttachmentManufacturer");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public MachineAttachmentModelType MachineAttachmentModel
    {
      get
      {
        return this.machineAttachmentModelField;
      }
      set
      {
        this.machineAttachmentModelField = value;
        this.RaisePropertyChanged("MachineAttachmentModel");
      }
    }

  }
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineForwardingQualityControlType))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineForwardedProductionType))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineWithWinchType))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineYardedProductionType))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineSkiddedProductionType))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineWithAttachmentType))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineTotalHarvestedProductionType))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineOperationalMonitoringType))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineObjectGeographicalReportType))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineHarvestingQualityControlType))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineFellingBunchingControlType))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineFelledBunchedProductionType))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineHarvestedProductionType))]
  public partial class MachineType : IMachineType, StanForD2010.IMachineType, IHasExtension, StanForD2010.IHasMachineUserID, StanForD2010.V3p0.IMachineBase, System.ComponentModel.INotifyPropertyChanged
  {

    private string machineKeyField;

    private string machineUserIDField;

    private string machineOwnerIDField;

    private string machineApplicationVersionField;

    private string machineBaseManufacturerField;

    private MachineBaseModelType machineBaseModelField;

    private string baseMachineManufacturerIDField;

    private string registrationNumberField;
    private ContactInformationType machineOwnerField;

    private ContactInformationType loggingContractorField;

    private OperatorDefinitionType[] operatorDefinitionField;

    private ExtensionType extensionField;

    private MachineCategoryType machineCategoryField;

    IMachineBaseModelType StanForD2010.IMachineType.MachineBaseModel { get => MachineBaseModel; set => MachineBaseModel = value as MachineBaseModelType; }

    IContactInformationType StanForD2010.IMachineType.MachineOwner { get => MachineOwner; set => MachineOwner = value as ContactInformationType; }

    IContactInformationType StanForD2010.IMachineType.LoggingContractor
    {
      get { return LoggingContractor; }
      set { LoggingContractor = value as ContactInformationType; }
    }
    StanForD2010.IOperatorDefinitionType[] StanForD2010.IMachineType.OperatorDefinition
    {
      get { return OperatorDefinition; }
      set { OperatorDefinition = value as OperatorDefinitionType[]; }
    }

    IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

    IMachineCategoryType StanForD2010.IMachineType.machineCategory { get => machineCategory.To(); set => machineCategory = value.To(); }

    /// <remarks/>
  
    public MachineType()
    {
    }

    public MachineType(V2p1.IMachineType x)
    {
      MachineKey = x.MachineKey;
      MachineUserID = x.MachineUserID?.Value;
      MachineOwnerID = x.MachineOwnerID;
      MachineApplicationVersion = x.MachineApplicationVersion;
      MachineBaseManufacturer = x.MachineBaseManufacturer;
      MachineBaseModel = x.MachineBaseModel.To();
      RegistrationNumber = x.RegistrationNumber;
      MachineOwner = x.MachineOwner.To(true);
      LoggingContractor = x.LoggingContractor.To(true);
      OperatorDefinition = x.OperatorDefinition.To();
      Extension = x.Extension.To();
      machineCategory = x.machineCategory.To();
    }
    public MachineType(V3p0.IMachineType x)
    {
      MachineKey = x.MachineKey;
      MachineUserID = x.MachineUserID?.Value;
      MachineOwnerID = x.MachineOwnerID;
      MachineApplicationVersion = x.MachineApplicationVersion;
      MachineBaseManufacturer = x.MachineBaseManufacturer;
      MachineBaseModel = x.MachineBaseModel.To();
      RegistrationNumber = x.RegistrationNumber;
      MachineOwner = x.MachineOwner.To(true);
      LoggingContractor = x.LoggingContractor.To(true);
      OperatorDefinition = x.OperatorDefinition.To();
      Extension = x.Extension.To();
      machineCategory = x.machineCategory.To();
      BaseMachineManufacturerID = x.BaseMachineManufacturerID.To();
    }
    public MachineType(V3p3.IMachineType x)
    {
      MachineKey = x.MachineKey;
      MachineUserID = x.MachineUserID?.Value;
      MachineOwnerID = x.MachineOwnerID;
      MachineApplicationVersion = x.MachineApplicationVersion;
      MachineBaseManufacturer = x.MachineBaseManufacturer;
      MachineBaseModel = x.MachineBaseModel.To();
      RegistrationNumber = x.RegistrationNumber;
      MachineOwner = x.MachineOwner.To(true);
      LoggingContractor = x.LoggingContractor.To(true);
      OperatorDefinition = x.OperatorDefinition.To();
      Extension = x.Extension.To();
      machineCategory = x.machineCategory.To();
      BaseMachineManufacturerID = x.BaseMachineManufacturerID.To();
    }

    public MachineType(V3p4.IMachineType x)
    {
      MachineKey = x.MachineKey;
      MachineUserID = x.MachineUserID?.Value;
      MachineOwnerID = x.MachineOwnerID;
      MachineApplicationVersion = x.MachineApplicationVersion;
      MachineBaseManufacturer = x.MachineBaseManufacturer;
      MachineBaseModel = x.MachineBaseModel.To();
      RegistrationNumber = x.RegistrationNumber;
      MachineOwner = x.MachineOwner.To(true);
      LoggingContractor = x.LoggingContractor.To(true);
      OperatorDefinition = x.OperatorDefinition.To();
      Extension = x.Extension.To();
      machineCategory = x.machineCategory.To();
      BaseMachineManufacturerID = x.BaseMachineManufacturerID.To();
    }
    public MachineType(IMachineType x)
    {
      MachineKey = x.MachineKey;
      MachineUserID = x.MachineUserID;
      MachineOwnerID = x.MachineOwnerID;
      MachineApplicationVersion = x.MachineApplicationVersion;
      MachineBaseManufacturer = x.MachineBaseManufacturer;
      MachineBaseModel = x.MachineBaseModel.To();
      RegistrationNumber = x.RegistrationNumber;
      MachineOwner = x.MachineOwner.To(true);
      LoggingContractor = x.LoggingContractor.To(true);
      OperatorDefinition = x.OperatorDefinition.To();
      Extension = x.Extension.To();
      machineCategory = x.machineCategory.To();
      BaseMachineManufacturerID = x.BaseMachineManufacturerID.To();
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public string MachineKey
    {
      get
      {
        return this.machineKeyField;
      }
      set
      {
        
        this.machineKeyField = value;
        this.RaisePropertyChanged("MachineKey");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public string MachineUserID
    {
      get
      {
        return this.machineUserIDField;
      }
      set
      {
        this.machineUserIDField = value;
        this.RaisePropertyChanged("MachineUserID");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public string MachineOwnerID
    {
      get
      {
        return this.machineOwnerIDField;
      }
      set
      {
        this.machineOwnerIDField = value;
        this.RaisePropertyChanged("MachineOwnerID");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public string MachineApplicationVersion
    {
      get
      {
        return this.machineApplicationVersionField;
      }
      set
      {
        this.machineApplicationVersionField = value;
        this.RaisePropertyChanged("MachineApplicationVersion");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
    public string MachineBaseManufacturer
    {
      get
      {
        return this.machineBaseManufacturerField;
      }
      set
      {
        this.machineBaseManufacturerField = value;
        this.RaisePropertyChanged("MachineBaseManufacturer");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
    public MachineBaseModelType MachineBaseModel
    {
      get
      {
        return this.machineBaseModelField;
      }
      set
      {
        this.machineBaseModelField = value;
        this.RaisePropertyChanged("MachineBaseModel");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
    public string BaseMachineManufacturerID
    {
      get
      {
        return this.baseMachineManufacturerIDField;
      }
      set
      {
        this.baseMachineManufacturerIDField = value;
        this.RaisePropertyChanged("BaseMachineManufacturerID");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
    public string RegistrationNumber
    {
      get
      {
        return this.registrationNumberField;
      }
      set
      {
        this.registrationNumberField = value;
        this.RaisePropertyChanged("RegistrationNumber");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
    public ContactInformationType MachineOwner
    {
      get
      {
        return this.machineOwnerField;
      }
      set
      {
        this.machineOwnerField = value;
        this.RaisePropertyChanged("MachineOwner");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
    public ContactInformationType LoggingContractor
    {
      get
      {
        return this.loggingContractorField;
      }
      set
      {
        this.loggingContractorField = value;
        this.RaisePropertyChanged("LoggingContractor");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("OperatorDefinition", Order = 10)]
    public OperatorDefinitionType[] OperatorDefinition
    {
      get
      {
        return this.operatorDefinitionField;
      }
      set
      {
        this.operatorDefinitionField = value;
        this.RaisePropertyChanged("OperatorDefinition");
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
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public MachineCategoryType machineCategory
    {
      get
      {
        return this.machineCategoryField;
      }
      set
      {
        this.machineCategoryField = value;
        this.RaisePropertyChanged("machineCategory");
      }
    }

    /// <remarks/>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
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

#endregion
