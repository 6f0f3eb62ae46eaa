namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
  using System.Xml.Serialization;

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineForwardingQualityControlType))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineForwardedProductionType))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineWithHeadType))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineTotalHarvestedProductionType))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineOperationalMonitoringType))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineObjectGeographicalReportType))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineHarvestingQualityControlType))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineHarvestedProductionType))]
  public class MachineType :
    IMachineType,
    EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineType,
    EvdaNix.Schema.StanForD.StanForD2010.IMachineType,
    EvdaNix.Schema.StanForD.StanForD2010.IHasExtension,
    IHasMachineUserID,
    EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasMachineUserID,
    IMachineBase,
    System.ComponentModel.INotifyPropertyChanged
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
    private ExtensionType extensionField;
    private MachineCategoryType machineCategoryField;

    V2p1.IUserIDType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasMachineUserID.MachineUserID
    {
      get => MachineUserID;
      set => MachineUserID = value as UserIDType;
    }
    IMachineBaseModelType EvdaNix.Schema.StanForD.StanForD2010.IMachineType.MachineBaseModel
    {
      get => MachineBaseModel;
      set => MachineBaseModel = value as MachineBaseModelType;
    }
    EvdaNix.Schema.StanForD.StanForD2010.IContactInformationType EvdaNix.Schema.StanForD.StanForD2010.IMachineType.MachineOwner
    {
      get => MachineOwner;
      set => MachineOwner = value as ContactInformationType;
    }
    EvdaNix.Schema.StanForD.StanForD2010.IContactInformationType EvdaNix.Schema.StanForD.StanForD2010.IMachineType.LoggingContractor
    {
      get => LoggingContractor;
      set => LoggingContractor = value as ContactInformationType;
    }
    IOperatorDefinitionType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineType.OperatorDefinition
    {
      get => OperatorDefinition;
      set => OperatorDefinition = value as OperatorDefinitionType[];
    }
    EvdaNix.Schema.StanForD.StanForD2010.IExtensionType EvdaNix.Schema.StanForD.StanForD2010.IHasExtension.Extension
    {
      get => Extension;
      set => Extension = value as ExtensionType;
    }
    IMachineCategoryType EvdaNix.Schema.StanForD.StanForD2010.IMachineType.machineCategory
    {
      get => Transform.To(machineCategory);
      set => machineCategory = Transform.To(value);
    }

    public MachineType()
    {
    }

    public MachineType(EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineType x)
    {
      MachineKey = x.MachineKey;
      MachineUserID = Transform.To(x.MachineUserID, false);
      MachineOwnerID = x.MachineOwnerID;
      MachineApplicationVersion = x.MachineApplicationVersion;
      MachineBaseManufacturer = x.MachineBaseManufacturer;
      MachineBaseModel = Transform.To(x.MachineBaseModel);
      RegistrationNumber = x.RegistrationNumber;
      MachineOwner = Transform.To(x.MachineOwner, true);
      LoggingContractor = Transform.To(x.LoggingContractor, true);
      OperatorDefinition = Transform.To(x.OperatorDefinition);
      Extension = Transform.To(x.Extension);
      machineCategory = Transform.To(x.machineCategory);
    }

    public MachineType(IMachineType x)
    {
      MachineKey = x.MachineKey;
      MachineUserID = Transform.To(x.MachineUserID, false);
      MachineOwnerID = x.MachineOwnerID;
      MachineApplicationVersion = x.MachineApplicationVersion;
      MachineBaseManufacturer = x.MachineBaseManufacturer;
      MachineBaseModel = Transform.To(x.MachineBaseModel);
      RegistrationNumber = x.RegistrationNumber;
      MachineOwner = Transform.To(x.MachineOwner, true);
      LoggingContractor = Transform.To(x.LoggingContractor, true);
      OperatorDefinition = Transform.To(x.OperatorDefinition);
      Extension = Transform.To(x.Extension);
      machineCategory = Transform.To(x.machineCategory);
      BaseMachineManufacturerID = EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.BaseMachineManufacturerID);
    }

    public MachineType(EvdaNix.Schema.StanForD.StanForD2010.V3p3.IMachineType x)
    {
      MachineKey = x.MachineKey;
      MachineUserID = Transform.To(x.MachineUserID, false);
      MachineOwnerID = x.MachineOwnerID;
      MachineApplicationVersion = x.MachineApplicationVersion;
      MachineBaseManufacturer = x.MachineBaseManufacturer;
      MachineBaseModel = Transform.To(x.MachineBaseModel);
      RegistrationNumber = x.RegistrationNumber;
      MachineOwner = Transform.To(x.MachineOwner, true);
      LoggingContractor = Transform.To(x.LoggingContractor, true);
      OperatorDefinition = Transform.To(x.OperatorDefinition);
      Extension = Transform.To(x.Extension);
      machineCategory = Transform.To(x.machineCategory);
      BaseMachineManufacturerID = EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.BaseMachineManufacturerID);
    }

    public MachineType(EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineType x)
    {
      MachineKey = x.MachineKey;
      MachineUserID = Transform.To(x.MachineUserID, false);
      MachineOwnerID = x.MachineOwnerID;
      MachineApplicationVersion = x.MachineApplicationVersion;
      MachineBaseManufacturer = x.MachineBaseManufacturer;
      MachineBaseModel = Transform.To(x.MachineBaseModel);
      RegistrationNumber = x.RegistrationNumber;
      MachineOwner = Transform.To(x.MachineOwner, true);
      LoggingContractor = Transform.To(x.LoggingContractor, true);
      OperatorDefinition = Transform.To(x.OperatorDefinition);
      Extension = Transform.To(x.Extension);
      machineCategory = Transform.To(x.machineCategory);
      BaseMachineManufacturerID = EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.BaseMachineManufacturerID);
    }

    public MachineType(EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMachineType x, ITrackCoordinatesOperationalMonitoringType[] trackCoordinates)
    {
      MachineKey = x.MachineKey;
      MachineUserID = Transform.To<UserIDType>(x.MachineUserID);
      MachineOwnerID = x.MachineOwnerID;
      MachineApplicationVersion = x.MachineApplicationVersion;
      MachineBaseManufacturer = x.MachineBaseManufacturer;
      MachineBaseModel = Transform.To(x.MachineBaseModel);
      RegistrationNumber = x.RegistrationNumber;
      MachineOwner = Transform.To(x.MachineOwner, true);
      LoggingContractor = Transform.To(x.LoggingContractor, true);
      OperatorDefinition = Transform.To(x.OperatorDefinition);
      Extension = Transform.To(x.Extension);
      machineCategory = Transform.To(x.machineCategory);
    }



    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public string MachineKey
    {
      get
      {
        return machineKeyField;
      }
      set
      {
        machineKeyField = value;
        RaisePropertyChanged("MachineKey");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public UserIDType MachineUserID
    {
      get
      {
        return machineUserIDField;
      }
      set
      {
        machineUserIDField = value;
        RaisePropertyChanged("MachineUserID");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public string MachineOwnerID
    {
      get
      {
        return machineOwnerIDField;
      }
      set
      {
        machineOwnerIDField = value;
        RaisePropertyChanged("MachineOwnerID");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public string MachineApplicationVersion
    {
      get
      {
        return machineApplicationVersionField;
      }
      set
      {
        machineApplicationVersionField = value;
        RaisePropertyChanged("MachineApplicationVersion");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
    public string MachineBaseManufacturer
    {
      get
      {
        return machineBaseManufacturerField;
      }
      set
      {
        machineBaseManufacturerField = value;
        RaisePropertyChanged("MachineBaseManufacturer");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
    public MachineBaseModelType MachineBaseModel
    {
      get
      {
        return machineBaseModelField;
      }
      set
      {
        machineBaseModelField = value;
        RaisePropertyChanged("MachineBaseModel");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
    public string BaseMachineManufacturerID
    {
      get
      {
        return baseMachineManufacturerIDField;
      }
      set
      {
        baseMachineManufacturerIDField = value;
        RaisePropertyChanged("BaseMachineManufacturerID");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
    public string RegistrationNumber
    {
      get
      {
        return registrationNumberField;
      }
      set
      {
        registrationNumberField = value;
        RaisePropertyChanged("RegistrationNumber");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
    public ContactInformationType MachineOwner
    {
      get
      {
        return machineOwnerField;
      }
      set
      {
        machineOwnerField = value;
        RaisePropertyChanged("MachineOwner");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
    public ContactInformationType LoggingContractor
    {
      get
      {
        return loggingContractorField;
      }
      set
      {
        loggingContractorField = value;
        RaisePropertyChanged("LoggingContractor");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("OperatorDefinition", Order = 10)]
    public OperatorDefinitionType[] OperatorDefinition
    {
      get
      {
        return operatorDefinitionField;
      }
      set
      {
        operatorDefinitionField = value;
        RaisePropertyChanged("OperatorDefinition");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
    public ExtensionType Extension
    {
      get
      {
        return extensionField;
      }
      set
      {
        extensionField = value;
        RaisePropertyChanged("Extension");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public MachineCategoryType machineCategory
    {
      get
      {
        return machineCategoryField;
      }
      set
      {
        machineCategoryField = value;
        RaisePropertyChanged("machineCategory");
      }
    }

    /// <remarks/>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName)
    {
      System.ComponentModel.PropertyChangedEventHandler propertyChanged = PropertyChanged;
      if ((propertyChanged != null))
      {
        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
    }
  }
}
