namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
  using System;
  using System.Xml.Serialization;

  /// <remarks/>
#pragma warning disable CS0618 // Type or member is obsolete
  [System.Serializable]
  [System.Xml.Serialization.XmlType(Namespace = "urn:skogforsk:stanford2010")]
  [System.Xml.Serialization.XmlInclude(typeof(ObjectDefinitionObjectInstructionType))]
  [System.Xml.Serialization.XmlInclude(typeof(ObjectDefinitionObjectGeographicalInstructionType))]
  [System.Xml.Serialization.XmlInclude(typeof(ObjectDefinitionForwardingObjectInstructionType))]
  [System.Xml.Serialization.XmlInclude(typeof(FellingBunchingObjectDefinitionObjectInstructionType))]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
#pragma warning restore CS0618 // Type or member is obsolete
  public class ObjectDefinitionType : CommonObjectDefinitionType, V3p0.IObjectDefinitionType, IObjectDefinitionType
  {
    private string textToMachineField;

    private SubObjectDefinitionType[] subObjectField;
    #region Interface properties
    ISubObjectDefinitionType[] IObjectDefinitionType.SubObject
    {
      get { return this.SubObject; }
      set { this.SubObject = value as SubObjectDefinitionType[]; }
    }
    #endregion
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public string TextToMachine
    {
      get
      {
        return this.textToMachineField;
      }
      set
      {
        this.textToMachineField = value;
        this.RaisePropertyChanged("TextToMachine");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SubObject", Order = 1)]
    public SubObjectDefinitionType[] SubObject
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
