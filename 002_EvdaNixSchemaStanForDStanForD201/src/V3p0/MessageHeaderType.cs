namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
  using System.Xml.Serialization;

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
  public class MessageHeaderType :
    EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMessageHeaderType,
    IMessageHeaderType,
    System.ComponentModel.INotifyPropertyChanged
  {
    private string senderApplicationField;
    private System.DateTime creationDateField;
    private ModificationDateType modificationDateField;
    private string applicationVersionCreatedField;
    private string applicationVersionModifiedField;
    private string countryCodeField;
    private CoordinatesType creationCoordinatesField;

    EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType IMessageHeaderType.ModificationDate
    {
      get => ModificationDate;
      set => ModificationDate = value as ModificationDateType;
    }
    EvdaNix.Schema.StanForD.StanForD2010.ICoordinatesType IMessageHeaderType.CreationCoordinates
    {
      get => CreationCoordinates;
      set => CreationCoordinates = value as CoordinatesType;
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public string SenderApplication
    {
      get
      {
        return senderApplicationField;
      }
      set
      {
        senderApplicationField = value;
        RaisePropertyChanged("SenderApplication");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public System.DateTime CreationDate
    {
      get
      {
        return creationDateField;
      }
      set
      {
        creationDateField = value;
        RaisePropertyChanged("CreationDate");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public ModificationDateType ModificationDate
    {
      get
      {
        return modificationDateField;
      }
      set
      {
        modificationDateField = value;
        RaisePropertyChanged("ModificationDate");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public string ApplicationVersionCreated
    {
      get
      {
        return applicationVersionCreatedField;
      }
      set
      {
        applicationVersionCreatedField = value;
        RaisePropertyChanged("ApplicationVersionCreated");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
    public string ApplicationVersionModified
    {
      get
      {
        return applicationVersionModifiedField;
      }
      set
      {
        applicationVersionModifiedField = value;
        RaisePropertyChanged("ApplicationVersionModified");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
    public string CountryCode
    {
      get
      {
        return countryCodeField;
      }
      set
      {
        countryCodeField = value;
        RaisePropertyChanged("CountryCode");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
    public CoordinatesType CreationCoordinates
    {
      get
      {
        return creationCoordinatesField;
      }
      set
      {
        creationCoordinatesField = value;
        RaisePropertyChanged("CreationCoordinates");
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
