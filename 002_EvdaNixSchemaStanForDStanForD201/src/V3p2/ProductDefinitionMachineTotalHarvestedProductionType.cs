using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2;

[GeneratedCode("xsd", "4.8.3928.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[Serializable]
[XmlType(Namespace = "urn:skogforsk:stanford2010")]
public class ProductDefinitionMachineTotalHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionMachineTotalHarvestedProductionType, IProductDefinitionMachineTotalHarvestedProductionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasProductKey, IHasProductKey, IProductDefinitionType, INotifyPropertyChanged
{

    private string productKeyField;

    private object itemField;

    IProductDefinitionMachineTotalHarvestedProductionTypeItem IProductDefinitionMachineTotalHarvestedProductionType.Item
    {
        get
        {
            return Item as IProductDefinitionMachineTotalHarvestedProductionTypeItem;
        }
        set
        {
            Item = value;
        }
    }

    [XmlElement(DataType = "nonNegativeInteger", Order = 0)]
    public string ProductKey
    {
        get
        {
            return productKeyField;
        }
        set
        {
            productKeyField = value;
            RaisePropertyChanged("ProductKey");
        }
    }

    [XmlElement("ClassifiedProductDefinition", typeof(ClassifiedProductDefinitionMachineTotalHarvestedProductionType), Order = 1)]
    [XmlElement("UnclassifiedProductDefinition", typeof(UnclassifiedProductDefinitionMachineType), Order = 1)]
    public object Item
    {
        get
        {
            return itemField;
        }
        set
        {
            itemField = value;
            RaisePropertyChanged("Item");
        }
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    protected void RaisePropertyChanged(string propertyName)
    {
        PropertyChangedEventHandler? propertyChanged = this.PropertyChanged;
        if (propertyChanged != null)
        {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
