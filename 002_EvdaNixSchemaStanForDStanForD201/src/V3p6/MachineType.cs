namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
  using System;
  using System.Xml.Serialization;

  /// <remarks/>
#pragma warning disable CS0618 // Type or member is obsolete
  [System.Serializable]
  [System.Xml.Serialization.XmlType(Namespace = "urn:skogforsk:stanford2010")]
  [System.Xml.Serialization.XmlInclude(typeof(MachineForwardingQualityControlType))]
  [System.Xml.Serialization.XmlInclude(typeof(MachineForwardedProductionType))]
  [System.Xml.Serialization.XmlInclude(typeof(MachineWithHeadType))]
  [System.Xml.Serialization.XmlInclude(typeof(MachineTotalHarvestedProductionType))]
  [System.Xml.Serialization.XmlInclude(typeof(MachineOperationalMonitoringType))]
  [System.Xml.Serialization.XmlInclude(typeof(MachineObjectGeographicalReportType))]
  [System.Xml.Serialization.XmlInclude(typeof(MachineHarvestingQualityControlType))]
  [System.Xml.Serialization.XmlInclude(typeof(MachineFellingBunchingControlType))]
  [System.Xml.Serialization.XmlInclude(typeof(MachineFelledBunchedProductionType))]
  [System.Xml.Serialization.XmlInclude(typeof(MachineHarvestedProductionType))]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
#pragma warning restore CS0618 // Type or member is obsolete
  public class MachineType : V3p4.IMachineType, V3p0.IMachineType, V2p1.IMachineType, IMachineType, IHasExtension, IHasMachineUserID, V2p1.IHasMachineUserID, V3p0.IMachineBase, V3p4.IMachineBase, System.ComponentModel.INotifyPropertyChanged
  {
    private string machineKeyField;

    private UserIDType machineUserIDField;

    private string machineOwnerIDField;

    private string machineApplicationVersionField;

    private string machineBaseManufacturerField;

    private MachineBaseModelType machineBaseModelField;

    private string baseMachineManufacturerIDField;

    private string registrationNumberField;

    private ContactInformationType machineOwnerField;

    private ContactInformationType loggingContractorField;

    private OperatorDefinitionType[] operatorDefinitionField;

    private TrackCoordinatesType[] trackingField;

    private ExtensionType extensionField;

    private MachineCategoryType machineCategoryField;

    #region Constructors
    /// <remarks/>
    public MachineType()
    {
    }

    #region Copy constructors
    /// <remarks/>
    public MachineType(V2p1.IMachineType x)
    {
      this.MachineKey = x.MachineKey;
      this.MachineUserID = Transform.To(x.MachineUserID, required: false);
      this.MachineOwnerID = x.MachineOwnerID;
      this.MachineApplicationVersion = x.MachineApplicationVersion;
      this.MachineBaseManufacturer = x.MachineBaseManufacturer;
      this.MachineBaseModel = Transform.To(x.MachineBaseModel);
      this.RegistrationNumber = x.RegistrationNumber;
      this.MachineOwner = Transform.To(x.MachineOwner, required: true);
      this.LoggingContractor = Transform.To(x.LoggingContractor, required: true);
      this.OperatorDefinition = Transform.To(x.OperatorDefinition);
      this.Extension = Transform.To(x.Extension);

      this.machineCategory = Transform.To(x.machineCategory);
    }

    /// <remarks/>
    public MachineType(V3p0.IMachineType x)
    {
      this.MachineKey = x.MachineKey;
      this.MachineUserID = Transform.To(x.MachineUserID, required: false);
      this.MachineOwnerID = x.MachineOwnerID;
      this.MachineApplicationVersion = x.MachineApplicationVersion;
      this.MachineBaseManufacturer = x.MachineBaseManufacturer;
      this.MachineBaseModel = Transform.To(x.MachineBaseModel);
      this.RegistrationNumber = x.RegistrationNumber;
      this.MachineOwner = Transform.To(x.MachineOwner, required: true);
      this.LoggingContractor = Transform.To(x.LoggingContractor, required: true);
      this.OperatorDefinition = Transform.To(x.OperatorDefinition);
      this.Extension = Transform.To(x.Extension);

      this.machineCategory = Transform.To(x.machineCategory);
      this.BaseMachineManufacturerID = EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.BaseMachineManufacturerID);
    }

    /// <remarks/>
    public MachineType(V3p3.IMachineType x)
    {
      this.MachineKey = x.MachineKey;
      this.MachineUserID = Transform.To(x.MachineUserID, required: false);
      this.MachineOwnerID = x.MachineOwnerID;
      this.MachineApplicationVersion = x.MachineApplicationVersion;
      this.MachineBaseManufacturer = x.MachineBaseManufacturer;
      this.MachineBaseModel = Transform.To(x.MachineBaseModel);
      this.RegistrationNumber = x.RegistrationNumber;
      this.MachineOwner = Transform.To(x.MachineOwner, required: true);
      this.LoggingContractor = Transform.To(x.LoggingContractor, required: true);
      this.OperatorDefinition = Transform.To(x.OperatorDefinition);
      this.Extension = Transform.To(x.Extension);


      this.machineCategory = Transform.To(x.machineCategory);
      this.BaseMachineManufacturerID = EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.BaseMachineManufacturerID);
      this.Tracking = Transform.ToTrackCoordinates(x.Tracking);
    }

    /// <remarks/>
    public MachineType(V3p4.IMachineType x)
    {
      this.MachineKey = x.MachineKey;
      this.MachineUserID = Transform.To(x.MachineUserID, required: false);
      this.MachineOwnerID = x.MachineOwnerID;
      this.MachineApplicationVersion = x.MachineApplicationVersion;
      this.MachineBaseManufacturer = x.MachineBaseManufacturer;
      this.MachineBaseModel = Transform.To(x.MachineBaseModel);
      this.RegistrationNumber = x.RegistrationNumber;
      this.MachineOwner = Transform.To(x.MachineOwner, required: true);
      this.LoggingContractor = Transform.To(x.LoggingContractor, required: true);
      this.OperatorDefinition = Transform.To(x.OperatorDefinition);
      this.Extension = Transform.To(x.Extension);


      this.machineCategory = Transform.To(x.machineCategory);
      this.BaseMachineManufacturerID = EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.BaseMachineManufacturerID);

      this.Tracking = Transform.To(x.Tracking);
    }

    /// <remarks/>
    public MachineType(V4p0.IMachineType x, ITrackCoordinatesOperationalMonitoringType[] trackCoordinates)
    {
      this.MachineKey = x.MachineKey;
      this.MachineUserID = Transform.To<UserIDType>(x.MachineUserID);
      this.MachineOwnerID = x.MachineOwnerID;
      this.MachineApplicationVersion = x.MachineApplicationVersion;
      this.MachineBaseManufacturer = x.MachineBaseManufacturer;
      this.MachineBaseModel = Transform.To(x.MachineBaseModel);
      this.RegistrationNumber = x.RegistrationNumber;
      this.MachineOwner = Transform.To(x.MachineOwner, required: true);
      this.LoggingContractor = Transform.To(x.LoggingContractor, required: true);
      this.OperatorDefinition = Transform.To(x.OperatorDefinition);
      this.Extension = Transform.To(x.Extension);


      this.machineCategory = Transform.To(x.machineCategory);
      this.BaseMachineManufacturerID = EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.BaseMachineManufacturerID);

      ITrackCoordinatesType[] tracking = trackCoordinates;
      this.Tracking = Transform.To(tracking);
    }
    #endregion
    #endregion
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
    public UserIDType MachineUserID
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
    [System.Xml.Serialization.XmlArrayAttribute(Order = 11)]
    [System.Xml.Serialization.XmlArrayItemAttribute("TrackCoordinates", IsNullable = false)]
    public TrackCoordinatesType[] Tracking
    {
      get
      {
        return this.trackingField;
      }
      set
      {
        this.trackingField = value;
        this.RaisePropertyChanged("Tracking");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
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
    #region Interface properties
    V2p1.IUserIDType V2p1.IHasMachineUserID.MachineUserID
    {
      get { return this.MachineUserID; }
      set { this.MachineUserID = value as UserIDType; }
    }

    IMachineBaseModelType IMachineType.MachineBaseModel
    {
      get { return this.MachineBaseModel; }
      set { this.MachineBaseModel = value as MachineBaseModelType; }
    }

    IContactInformationType IMachineType.MachineOwner
    {
      get { return this.MachineOwner; }
      set { this.MachineOwner = value as ContactInformationType; }
    }

    IContactInformationType IMachineType.LoggingContractor
    {
      get { return this.LoggingContractor; }
      set { this.LoggingContractor = value as ContactInformationType; }
    }

    IOperatorDefinitionType[] IMachineType.OperatorDefinition
    {
      get { return this.OperatorDefinition; }
      set { this.OperatorDefinition = value as OperatorDefinitionType[]; }
    }

    IExtensionType IHasExtension.Extension
    {
      get { return this.Extension; }
      set { this.Extension = value as ExtensionType; }
    }

    IMachineCategoryType IMachineType.machineCategory
    {
      get { return Transform.To(this.machineCategory); }
      set { this.machineCategory = Transform.To(value); }
    }

    ITrackCoordinatesType[] V3p4.IMachineBase.Tracking
    {
      get { return this.Tracking; }
      set { this.Tracking = value as TrackCoordinatesType[]; }
    }

    #endregion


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
