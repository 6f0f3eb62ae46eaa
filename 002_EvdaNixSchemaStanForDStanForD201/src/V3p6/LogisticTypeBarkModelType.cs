using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
  public partial class LogisticTypeBarkModelType : ILogisticTypeBarkModelType, IBarkFunctionItemType, System.ComponentModel.INotifyPropertyChanged
  {

    public static LogisticTypeBarkModelType GetDefault() => new LogisticTypeBarkModelType();

    private decimal a1Field;

    private decimal a2Field;

    private decimal a3Field;

    private decimal b1Field;

    private decimal b2Field;

    private decimal b3Field;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public decimal a1
    {
      get
      {
        return this.a1Field;
      }
      set
      {
        this.a1Field = value;
        this.RaisePropertyChanged("a1");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public decimal a2
    {
      get
      {
        return this.a2Field;
      }
      set
      {
        this.a2Field = value;
        this.RaisePropertyChanged("a2");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public decimal a3
    {
      get
      {
        return this.a3Field;
      }
      set
      {
        this.a3Field = value;
        this.RaisePropertyChanged("a3");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public decimal b1
    {
      get
      {
        return this.b1Field;
      }
      set
      {
        this.b1Field = value;
        this.RaisePropertyChanged("b1");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
    public decimal b2
    {
      get
      {
        return this.b2Field;
      }
      set
      {
        this.b2Field = value;
        this.RaisePropertyChanged("b2");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
    public decimal b3
    {
      get
      {
        return this.b3Field;
      }
      set
      {
        this.b3Field = value;
        this.RaisePropertyChanged("b3");
      }
    }

    /// <remarks/>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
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
