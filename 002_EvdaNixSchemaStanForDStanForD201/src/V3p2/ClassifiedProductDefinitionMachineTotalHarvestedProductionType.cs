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
public class ClassifiedProductDefinitionMachineTotalHarvestedProductionType : ProductDefinitionWithCommonDetailsType, EvdaNix.Schema.StanForD.StanForD2010.V3p1.IClassifiedProductDefinitionMachineTotalHarvestedProductionType, IClassifiedProductDefinitionMachineTotalHarvestedProductionType, IProductDefinitionWithCommonDetailsType, ICommonProductDefinitionType, IProductDefinitionItemType, IHasExtension, IHasProductInfo, IHasProductVersion, IHasSpeciesGroupUserID, IHasSpeciesGroupKey, EvdaNix.Schema.StanForD.StanForD2010.V3p1.ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionItemType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductVersion, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonProductDefinitionBase, IProductDefinitionMachineTotalHarvestedProductionTypeItem, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionMachineBase
{

    private UserIDType productUserIDField;

    private string speciesGroupKeyField;

    IUserIDType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionMachineBase.ProductUserID
    {
        get
        {
            return ProductUserID;
        }
        set
        {
            ProductUserID = (value as UserIDType);
        }
    }

    [XmlElement(Order = 0)]
    public UserIDType ProductUserID
    {
        get
        {
            return productUserIDField;
        }
        set
        {
            productUserIDField = value;
            RaisePropertyChanged("ProductUserID");
        }
    }

    [XmlElement(DataType = "positiveInteger", Order = 1)]
    public string SpeciesGroupKey
    {
        get
        {
            return speciesGroupKeyField;
        }
        set
        {
            speciesGroupKeyField = value;
            RaisePropertyChanged("SpeciesGroupKey");
        }
    }
}
