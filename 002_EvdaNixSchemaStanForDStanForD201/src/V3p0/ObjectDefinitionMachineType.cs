namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
  using System.Xml.Serialization;

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionObjectGeographicalReportType))]
  public class ObjectDefinitionMachineType :
    CommonObjectDefinitionType,
    IObjectDefinitionMachineType,
    EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionMachineType,
    EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionMachineType,
    EvdaNix.Schema.StanForD.StanForD2010.ICommonObjectDefinitionType,
    EvdaNix.Schema.StanForD.StanForD2010.IHasExtension,
    IHasObjectUserID,
    IHasRealEstateIDObject,
    IHasObjectKey,
    EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonObjectDefinitionBase,
    EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasObjectUserID,
    EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasRealEstateIDObject,
    EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasObjectKey,
    EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionBase,
    ICommonObjectDefinitionType,
    ICommonObjectDefinitionBase
  {

    private string objectKeyField;
    private string textFromMachineField;
    private System.DateTime startDateField;
    private System.DateTime endDateField;
    private bool endDateFieldSpecified;
    private SubObjectDefinitionMachineType[] subObjectField;

    ISubObjectDefinitionMachineType[] EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionMachineType.SubObject
    {
      get => SubObject;
      set => SubObject = value as SubObjectDefinitionMachineType[];
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 0)]
    public string ObjectKey
    {
      get
      {
        return objectKeyField;
      }
      set
      {
        objectKeyField = value;
        RaisePropertyChanged("ObjectKey");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public string TextFromMachine
    {
      get
      {
        return textFromMachineField;
      }
      set
      {
        textFromMachineField = value;
        RaisePropertyChanged("TextFromMachine");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public System.DateTime StartDate
    {
      get
      {
        return startDateField;
      }
      set
      {
        startDateField = value;
        RaisePropertyChanged("StartDate");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public System.DateTime EndDate
    {
      get
      {
        return endDateField;
      }
      set
      {
        endDateField = value;
        RaisePropertyChanged("EndDate");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EndDateSpecified
    {
      get
      {
        return endDateFieldSpecified;
      }
      set
      {
        endDateFieldSpecified = value;
        RaisePropertyChanged("EndDateSpecified");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SubObject", Order = 4)]
    public SubObjectDefinitionMachineType[] SubObject
    {
      get
      {
        return subObjectField;
      }
      set
      {
        subObjectField = value;
        RaisePropertyChanged("SubObject");
      }
    }
  }
}
