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
public class DataTableGroupTotalHarvestedProductionType : DataTableGroupType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDataTableGroupTotalHarvestedProductionType, IDataTableGroupTotalHarvestedProductionType, IDataTableGroupType, IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasObjectKey
{
    StanForD2010.IDataTableType[] V2p1.IDataTableGroupTotalHarvestedProductionType.DataTable { get => DataTable; set => DataTable = value as DataTableType[]; }

    private string objectKeyField;

    [XmlElement(DataType = "positiveInteger", Order = 0)]
    public string ObjectKey
    {
        get
        {
            return objectKeyField;
        }
        set
        {
            objectKeyField = value;
            RaisePropertyChanged("ObjectKey");
        }
    }
}
