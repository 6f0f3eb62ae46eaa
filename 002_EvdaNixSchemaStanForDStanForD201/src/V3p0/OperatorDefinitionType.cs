using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
  public class OperatorDefinitionType :
    EvdaNix.Schema.StanForD.StanForD2010.V2p1.IOperatorDefinitionType,
    IOperatorDefinitionType,
    IHasOperatorKey,
    IHasOperatorUserID,
    System.ComponentModel.INotifyPropertyChanged
  {

    private string operatorKeyField;

    private UserIDType operatorUserIDField;

    private ContactInformationType contactInformationField;
    EvdaNix.Schema.StanForD.StanForD2010.V2p1.IUserIDType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasOperatorUserID.OperatorUserID
    {
      get => OperatorUserID;
      set
      {
        OperatorUserID = value as UserIDType;
      }
    }
    EvdaNix.Schema.StanForD.StanForD2010.IContactInformationType IOperatorDefinitionType.ContactInformation
    {
      get => ContactInformation;
      set
      {
        ContactInformation = value as ContactInformationType;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 0)]
    public string OperatorKey
    {
      get
      {
        return this.operatorKeyField;
      }
      set
      {
        this.operatorKeyField = value;
        this.RaisePropertyChanged("OperatorKey");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public UserIDType OperatorUserID
    {
      get
      {
        return this.operatorUserIDField;
      }
      set
      {
        this.operatorUserIDField = value;
        this.RaisePropertyChanged("OperatorUserID");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public ContactInformationType ContactInformation
    {
      get
      {
        return this.contactInformationField;
      }
      set
      {
        this.contactInformationField = value;
        this.RaisePropertyChanged("ContactInformation");
      }
    }

    /// <remarks/>
    public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName)
    {
      System.ComponentModel.PropertyChangedEventHandler? propertyChanged = this.PropertyChanged;
      if ((propertyChanged != null))
      {
        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
    }
  }
}
