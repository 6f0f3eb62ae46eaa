namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
  using System.Xml.Serialization;

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionObjectInstructionType))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionObjectGeographicalInstructionType))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionForwardingObjectInstructionType))]
  public class ObjectDefinitionType :
    CommonObjectDefinitionType,
    IObjectDefinitionType,
    ICommonObjectDefinitionType,
    EvdaNix.Schema.StanForD.StanForD2010.ICommonObjectDefinitionType,
    EvdaNix.Schema.StanForD.StanForD2010.IHasExtension,
    IHasObjectUserID,
    IHasRealEstateIDObject,
    EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonObjectDefinitionBase,
    EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasObjectUserID,
    EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasRealEstateIDObject,
    EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionBase,
    ICommonObjectDefinitionBase,
    EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionType
  {
    private string textToMachineField;
    private SubObjectDefinitionType[] subObjectField;

    ISubObjectDefinitionType[] EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionType.SubObject
    {
      get => SubObject;
      set => SubObject = value as SubObjectDefinitionType[];
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public string TextToMachine
    {
      get
      {
        return textToMachineField;
      }
      set
      {
        textToMachineField = value;
        RaisePropertyChanged("TextToMachine");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SubObject", Order = 1)]
    public SubObjectDefinitionType[] SubObject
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
