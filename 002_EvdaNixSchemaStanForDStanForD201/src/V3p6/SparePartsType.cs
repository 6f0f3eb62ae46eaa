using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
  /// <remarks/>
  [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [Serializable]
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlType(Namespace = "urn:skogforsk:stanford2010")]
  public class SparePartsType : ISparePartsType, INotifyPropertyChanged {
    private string sparePartIdentityField;

    private string sparePartDescriptionField;

    private string sparePartsNoOfItemsField;

    /// <remarks/>
    [XmlElement(Order = 0)]
    public string SparePartIdentity {
      get { return sparePartIdentityField; }
      set {
        sparePartIdentityField = value;
        RaisePropertyChanged("SparePartIdentity");
      }
    }

    /// <remarks/>
    [XmlElement(Order = 1)]
    public string SparePartDescription {
      get { return sparePartDescriptionField; }
      set {
        sparePartDescriptionField = value;
        RaisePropertyChanged("SparePartDescription");
      }
    }

    /// <remarks/>
    [XmlElement(DataType = "positiveInteger", Order = 2)]
    public string SparePartsNoOfItems {
      get { return sparePartsNoOfItemsField; }
      set {
        sparePartsNoOfItemsField = value;
        RaisePropertyChanged("SparePartsNoOfItems");
      }
    }

    #region INotifyPropertyChanged Members
    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {
      var handler = PropertyChanged;
      if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
    }
    #endregion
  }
}
