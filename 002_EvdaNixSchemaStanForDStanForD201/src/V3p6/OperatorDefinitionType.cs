namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
  using System;
  using System.Xml.Serialization;

  /// <remarks/>
#pragma warning disable CS0618 // Type or member is obsolete
  [System.Serializable]
  [System.Xml.Serialization.XmlType(Namespace = "urn:skogforsk:stanford2010")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
#pragma warning restore CS0618 // Type or member is obsolete
  public class OperatorDefinitionType : V2p1.IOperatorDefinitionType, IOperatorDefinitionType, System.ComponentModel.INotifyPropertyChanged
  {
    private string operatorKeyField;

    private UserIDType operatorUserIDField;

    private ContactInformationType contactInformationField;
    #region Interface properties
    V2p1.IUserIDType V2p1.IHasOperatorUserID.OperatorUserID
    {
      get { return this.OperatorUserID; }
      set { this.OperatorUserID = value as UserIDType; }
    }

    IContactInformationType IOperatorDefinitionType.ContactInformation
    {
      get { return this.ContactInformation; }
      set { this.ContactInformation = value as ContactInformationType; }
    }
    #endregion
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
