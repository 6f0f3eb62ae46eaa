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
  public class MeasurerType : ContactInformationType, IMeasurerType, IContactInformationType
  {
    private AuditorCategoryType auditorCategoryField;

    private bool auditorCategoryFieldSpecified;

    /// <remarks/>
    public MeasurerType()
    {
    }

    #region Interface properties
    IAuditorCategoryType IMeasurerType.auditorCategory
    {
      get { return Transform.To(this.auditorCategory); }
      set { this.auditorCategory = Transform.To(value); }
    }
    #endregion

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public AuditorCategoryType auditorCategory
    {
      get
      {
        return this.auditorCategoryField;
      }
      set
      {
        this.auditorCategoryField = value;
        this.RaisePropertyChanged("auditorCategory");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool auditorCategorySpecified
    {
      get
      {
        return this.auditorCategoryFieldSpecified;
      }
      set
      {
        this.auditorCategoryFieldSpecified = value;
        this.RaisePropertyChanged("auditorCategorySpecified");
      }
    }
  }
}
