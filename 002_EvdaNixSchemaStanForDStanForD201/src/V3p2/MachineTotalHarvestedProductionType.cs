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
public class MachineTotalHarvestedProductionType : MachineWithHeadType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineTotalHarvestedProductionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineWithHeadType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineType, IMachineType, IHasExtension, IHasMachineUserID, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasMachineUserID, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineBase, IMachineWithHeadType, IMachineTotalHarvestedProductionType, IHasObjectDefinitionMachineType, IHasSpeciesGroupDefinitionWithDetailsAndKeyType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineTotalHarvestedProductionBase
{
    V3p0.IProductDefinitionMachineTotalHarvestedProductionType[] V3p0.IMachineTotalHarvestedProductionType.ProductDefinition { get => ProductDefinition; set => ProductDefinition = value as ProductDefinitionMachineTotalHarvestedProductionType[]; }

    V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType[] V3p0.IMachineTotalHarvestedProductionType.SpeciesGroupDefinition { get => SpeciesGroupDefinition; set => SpeciesGroupDefinition = value as SpeciesGroupDefinitionWithDetailsAndKeyType[]; }

    private SpeciesGroupDefinitionWithDetailsAndKeyType[] speciesGroupDefinitionField;

    private ProductDefinitionMachineTotalHarvestedProductionType[] productDefinitionField;

    private ObjectDefinitionMachineType[] objectDefinitionField;

    private TotalType[] totalField;

    private DataTableGroupTotalHarvestedProductionType[] userDefinedDataField;

    ITotalType[] IMachineTotalHarvestedProductionType.Total
    {
        get
        {
            return Total;
        }
        set
        {
            Total = (value as TotalType[]);
        }
    }

    IDataTableGroupTotalHarvestedProductionType[] IMachineTotalHarvestedProductionType.UserDefinedData
    {
        get
        {
            return UserDefinedData;
        }
        set
        {
            UserDefinedData = (value as DataTableGroupTotalHarvestedProductionType[]);
        }
    }

    IObjectDefinitionMachineType[] IHasObjectDefinitionMachineType.ObjectDefinition
    {
        get
        {
            return ObjectDefinition;
        }
        set
        {
            ObjectDefinition = (value as ObjectDefinitionMachineType[]);
        }
    }

    ISpeciesGroupDefinitionWithDetailsAndKeyType[] IHasSpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupDefinition
    {
        get
        {
            return SpeciesGroupDefinition;
        }
        set
        {
            SpeciesGroupDefinition = (value as SpeciesGroupDefinitionWithDetailsAndKeyType[]);
        }
    }

    IProductDefinitionMachineTotalHarvestedProductionType[] EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineTotalHarvestedProductionBase.ProductDefinition
    {
        get
        {
            return ProductDefinition;
        }
        set
        {
            ProductDefinition = (value as ProductDefinitionMachineTotalHarvestedProductionType[]);
        }
    }

    [XmlElement("SpeciesGroupDefinition", Order = 0)]
    public SpeciesGroupDefinitionWithDetailsAndKeyType[] SpeciesGroupDefinition
    {
        get
        {
            return speciesGroupDefinitionField;
        }
        set
        {
            speciesGroupDefinitionField = value;
            RaisePropertyChanged("SpeciesGroupDefinition");
        }
    }

    [XmlElement("ProductDefinition", Order = 1)]
    public ProductDefinitionMachineTotalHarvestedProductionType[] ProductDefinition
    {
        get
        {
            return productDefinitionField;
        }
        set
        {
            productDefinitionField = value;
            RaisePropertyChanged("ProductDefinition");
        }
    }

    [XmlElement("ObjectDefinition", Order = 2)]
    public ObjectDefinitionMachineType[] ObjectDefinition
    {
        get
        {
            return objectDefinitionField;
        }
        set
        {
            objectDefinitionField = value;
            RaisePropertyChanged("ObjectDefinition");
        }
    }

    [XmlElement("Total", Order = 3)]
    public TotalType[] Total
    {
        get
        {
            return totalField;
        }
        set
        {
            totalField = value;
            RaisePropertyChanged("Total");
        }
    }

    [XmlArray(Order = 4)]
    [XmlArrayItem("DataTableGroup", IsNullable = false)]
    public DataTableGroupTotalHarvestedProductionType[] UserDefinedData
    {
        get
        {
            return userDefinedDataField;
        }
        set
        {
            userDefinedDataField = value;
            RaisePropertyChanged("UserDefinedData");
        }
    }
}
