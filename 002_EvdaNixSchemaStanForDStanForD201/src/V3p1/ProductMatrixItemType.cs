/*
 * Represents one cell of a product matrix, keyed by the diameterClassLowerLimit and
 * lengthClassLowerLimit attributes. Its child elements are price, distribution and limitation
 * values, an optional bucking criterion and a log colour marking. Numbers stay strings tagged with
 * XML Schema integer types, so their text form round-trips. The interface view converts
 * BuckingCriteria with To() and downcasts LogColorMarking with as. Setters notify PropertyChanged
 * listeners.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1;

[Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("xsd", "4.8.3928.0"), XmlType(Namespace="urn:skogforsk:stanford2010")]
public class ProductMatrixItemType : IProductMatrixItemType, INotifyPropertyChanged 
{
    private string priceField;
    private string distributionField;
    private string limitationField;
    private BuckingCriteriaType buckingCriteriaField;
    private bool buckingCriteriaFieldSpecified;
    private LogColorMarkingType logColorMarkingField;
    private string diameterClassLowerLimitField;
    private string lengthClassLowerLimitField;
    
    /// <summary>
    /// nonNegativeInteger, so 0 is a valid price here. The class lower limits below are
    /// positiveInteger, so the schema requires them to be at least 1.
    /// </summary>
    [XmlElement(DataType="nonNegativeInteger", Order=0)]
    public string Price {
        get {
            return this.priceField;
        }
        set {
            this.priceField = value;
            this.RaisePropertyChanged("Price");
        }
    }
    
    [XmlElement(DataType="nonNegativeInteger", Order=1)]
    public string Distribution {
        get {
            return this.distributionField;
        }
        set {
            this.distributionField = value;
            this.RaisePropertyChanged("Distribution");
        }
    }
    
    [XmlElement(DataType="nonNegativeInteger", Order=2)]
    public string Limitation {
        get {
            return this.limitationField;
        }
        set {
            this.limitationField = value;
            this.RaisePropertyChanged("Limitation");
        }
    }
    
    /// <summary>
    /// BuckingCriteria is written only when BuckingCriteriaSpecified is true; XmlSerializer sets
    /// that flag when the element is read.
    /// </summary>
    [XmlElement(Order=3)]
    public BuckingCriteriaType BuckingCriteria {
        get {
            return this.buckingCriteriaField;
        }
        set {
            this.buckingCriteriaField = value;
            this.RaisePropertyChanged("BuckingCriteria");
        }
    }
    
    /// <summary>
    /// Set this to true after assigning BuckingCriteria in code; otherwise the value is left out of
    /// the XML without any error.
    /// </summary>
    [XmlIgnore]
    public bool BuckingCriteriaSpecified {
        get {
            return this.buckingCriteriaFieldSpecified;
        }
        set {
            this.buckingCriteriaFieldSpecified = value;
            this.RaisePropertyChanged("BuckingCriteriaSpecified");
        }
    }
    
    [XmlElement(Order=4)]
    public LogColorMarkingType LogColorMarking {
        get {
            return this.logColorMarkingField;
        }
        set {
            this.logColorMarkingField = value;
            this.RaisePropertyChanged("LogColorMarking");
        }
    }
    
    /// <summary>
    /// These are attributes, not elements, so they are not part of the Order sequence. Together the
    /// two lower limits identify the cell.
    /// </summary>
    [XmlAttribute(DataType="positiveInteger")]
    public string diameterClassLowerLimit {
        get {
            return this.diameterClassLowerLimitField;
        }
        set {
            this.diameterClassLowerLimitField = value;
            this.RaisePropertyChanged("diameterClassLowerLimit");
        }
    }
    
    [XmlAttribute(DataType="positiveInteger")]
    public string lengthClassLowerLimit {
        get {
            return this.lengthClassLowerLimitField;
        }
        set {
            this.lengthClassLowerLimitField = value;
            this.RaisePropertyChanged("lengthClassLowerLimit");
        }
    }
    
    /// <summary>
    /// To() runs in both directions, and BuckingCriteriaSpecified is not touched by this member.
    /// </summary>
    IBuckingCriteriaType IProductMatrixItemType.BuckingCriteria {
        get => BuckingCriteria.To();
        set => BuckingCriteria = value.To();
    }
    
    ILogColorMarkingType IProductMatrixItemType.LogColorMarking {
        get => LogColorMarking;
        set => LogColorMarking = value as LogColorMarkingType;
    }
    
    public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// The handler is copied to a local before the null check, so an unsubscribe in between cannot
    /// cause a null dereference.
    /// </summary>
    protected void RaisePropertyChanged(string propertyName)
    {
        global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null))
        {
            propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
