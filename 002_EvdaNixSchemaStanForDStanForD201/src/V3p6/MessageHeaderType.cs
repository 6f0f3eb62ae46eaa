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
  public class MessageHeaderType : V3p4.IMessageHeaderType, IMessageHeaderType, System.ComponentModel.INotifyPropertyChanged
  {
    private string senderApplicationField;

    private System.DateTime creationDateField;

    private ModificationDateType modificationDateField;

    private string applicationVersionCreatedField;

    private string applicationVersionModifiedField;

    private CountryCodeType countryCodeField;

    private CoordinatesType creationCoordinatesField;
    #region Interface properties
    IModificationDateType IMessageHeaderType.ModificationDate
    {
      get { return this.ModificationDate; }
      set { this.ModificationDate = value as ModificationDateType; }
    }

    ICoordinatesType IMessageHeaderType.CreationCoordinates
    {
      get { return this.CreationCoordinates; }
      set { this.CreationCoordinates = value as CoordinatesType; }
    }

    ICountryCodeType V3p4.IMessageHeaderType.CountryCode
    {
      get { return this.CountryCode; }
      set { this.CountryCode = value as CountryCodeType; }
    }
    #endregion
    /// <remarks/>
    public MessageHeaderType()
    {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public string SenderApplication
    {
      get
      {
        return this.senderApplicationField;
      }
      set
      {
        this.senderApplicationField = value;
        this.RaisePropertyChanged("SenderApplication");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public System.DateTime CreationDate
    {
      get
      {
        return this.creationDateField;
      }
      set
      {
        this.creationDateField = value;
        this.RaisePropertyChanged("CreationDate");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public ModificationDateType ModificationDate
    {
      get
      {
        return this.modificationDateField;
      }
      set
      {
        this.modificationDateField = value;
        this.RaisePropertyChanged("ModificationDate");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public string ApplicationVersionCreated
    {
      get
      {
        return this.applicationVersionCreatedField;
      }
      set
      {
        this.applicationVersionCreatedField = value;
        this.RaisePropertyChanged("ApplicationVersionCreated");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
    public string ApplicationVersionModified
    {
      get
      {
        return this.applicationVersionModifiedField;
      }
      set
      {
        this.applicationVersionModifiedField = value;
        this.RaisePropertyChanged("ApplicationVersionModified");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
    public CountryCodeType CountryCode
    {
      get
      {
        return this.countryCodeField;
      }
      set
      {
        this.countryCodeField = value;
        this.RaisePropertyChanged("CountryCode");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
    public CoordinatesType CreationCoordinates
    {
      get
      {
        return this.creationCoordinatesField;
      }
      set
      {
        this.creationCoordinatesField = value;
        this.RaisePropertyChanged("CreationCoordinates");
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
