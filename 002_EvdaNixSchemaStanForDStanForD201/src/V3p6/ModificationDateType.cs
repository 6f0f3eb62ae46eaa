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
  public class ModificationDateType: IModificationDateType, System.ComponentModel.INotifyPropertyChanged, V3p0.IModificationDateType
  {
    private string modificationAuthorField;

    private System.DateTime valueField;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string modificationAuthor
    {
      get
      {
        return this.modificationAuthorField;
      }
      set
      {
        this.modificationAuthorField = value;
        this.RaisePropertyChanged("modificationAuthor");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public System.DateTime Value
    {
      get
      {
        return this.valueField;
      }
      set
      {
        this.valueField = value;
        this.RaisePropertyChanged("Value");
      }
    }

    public static explicit operator System.DateTime(ModificationDateType x) => x.Value;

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
