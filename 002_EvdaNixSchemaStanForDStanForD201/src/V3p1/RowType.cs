/*
 * Represents one row of tabular data: an operator key, a modification date, coordinates and an
 * array of column values, identified by the rowID attribute and positioned by the rowOrder
 * attribute. Interface views for V2p1 and the current version reach the same fields, using as
 * casts on the reference-typed members. Setters notify PropertyChanged listeners.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1;

[Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("xsd", "4.8.3928.0"), XmlType(Namespace="urn:skogforsk:stanford2010")]
public class RowType : V2p1.IRowType, IRowType, INotifyPropertyChanged 
{
    private string operatorKeyField;
    private ModificationDateType modificationDateField;
    private CoordinatesType coordinatesField;
    private ColumnDataType[] columnDataField;
    private string rowIDField;
    private string rowOrderField;
    
    /// <summary>
    /// A positiveInteger string, the same form as OperatorKey in OperatorDefinitionType.
    /// </summary>
    [XmlElement(DataType="positiveInteger", Order=0)]
    public string OperatorKey {
        get {
            return this.operatorKeyField;
        }
        set {
            this.operatorKeyField = value;
            this.RaisePropertyChanged("OperatorKey");
        }
    }
    
    [XmlElement(Order=1)]
    public ModificationDateType ModificationDate {
        get {
            return this.modificationDateField;
        }
        set {
            this.modificationDateField = value;
            this.RaisePropertyChanged("ModificationDate");
        }
    }
    
    [XmlElement(Order=2)]
    public CoordinatesType Coordinates {
        get {
            return this.coordinatesField;
        }
        set {
            this.coordinatesField = value;
            this.RaisePropertyChanged("Coordinates");
        }
    }
    
    /// <summary>
    /// Each column value is its own ColumnData element, written in array order with no wrapper
    /// element.
    /// </summary>
    [XmlElement("ColumnData", Order=3)]
    public ColumnDataType[] ColumnData {
        get {
            return this.columnDataField;
        }
        set {
            this.columnDataField = value;
            this.RaisePropertyChanged("ColumnData");
        }
    }
    
    [XmlAttribute]
    public string rowID {
        get {
            return this.rowIDField;
        }
        set {
            this.rowIDField = value;
            this.RaisePropertyChanged("rowID");
        }
    }
    
    /// <summary>
    /// nonNegativeInteger, so 0 is allowed. rowID has no XML Schema type given and takes any
    /// string.
    /// </summary>
    [XmlAttribute(DataType="nonNegativeInteger")]
    public string rowOrder {
        get {
            return this.rowOrderField;
        }
        set {
            this.rowOrderField = value;
            this.RaisePropertyChanged("rowOrder");
        }
    }
    
    IModificationDateType IRowType.ModificationDate {
        get => ModificationDate;
        set => ModificationDate = value as ModificationDateType;
    }
    
    ICoordinatesType IRowType.Coordinates {
        get => Coordinates;
        set => Coordinates = value as CoordinatesType;
    }
    
    /// <summary>
    /// The as cast on the array keeps only an array created as ColumnDataType[] or a derived array.
    /// An IColumnDataType[] array stores null even when all its elements are ColumnDataType.
    /// </summary>
    IColumnDataType[] IRowType.ColumnData {
        get => ColumnData;
        set => ColumnData = value as ColumnDataType[];
    }
    
    public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName)
    {
        global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null))
        {
            propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
