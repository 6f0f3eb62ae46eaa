namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
  using System;
  using System.Xml.Serialization;

  /// <remarks/>
#pragma warning disable CS0618 // Type or member is obsolete
  [System.Serializable]
  [System.Xml.Serialization.XmlType(Namespace = "urn:skogforsk:stanford2010")]
  [System.Xml.Serialization.XmlInclude(typeof(ObjectDefinitionObjectGeographicalReportType))]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
#pragma warning restore CS0618 // Type or member is obsolete
  public class ObjectDefinitionMachineType : CommonObjectDefinitionType, V3p0.IObjectDefinitionMachineType, V2p1.IObjectDefinitionMachineType, IObjectDefinitionMachineType
  {
    private string objectKeyField;

    private string textFromMachineField;

    private System.DateTime startDateField;

    private System.DateTime endDateField;

    private bool endDateFieldSpecified;

    private SubObjectDefinitionMachineType[] subObjectField;
    #region Interface properties
    ISubObjectDefinitionMachineType[] IObjectDefinitionMachineType.SubObject
    {
      get { return this.SubObject; }
      set { this.SubObject = value as SubObjectDefinitionMachineType[]; }
    }
    #endregion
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
        this.RaisePropertyChanged("ObjectKey");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public string TextFromMachine
    {
      get
      {
        return this.textFromMachineField;
      }
      set
      {
        this.textFromMachineField = value;
        this.RaisePropertyChanged("TextFromMachine");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public System.DateTime StartDate
    {
      get
      {
        return this.startDateField;
      }
      set
      {
        this.startDateField = value;
        this.RaisePropertyChanged("StartDate");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public System.DateTime EndDate
    {
      get
      {
        return this.endDateField;
      }
      set
      {
        this.endDateField = value;
        this.RaisePropertyChanged("EndDate");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EndDateSpecified
    {
      get
      {
        return this.endDateFieldSpecified;
      }
      set
      {
        this.endDateFieldSpecified = value;
        this.RaisePropertyChanged("EndDateSpecified");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SubObject", Order = 4)]
    public SubObjectDefinitionMachineType[] SubObject
    {
      get
      {
        return this.subObjectField;
      }
      set
      {
        this.subObjectField = value;
        this.RaisePropertyChanged("SubObject");
      }
    }
  }
}
