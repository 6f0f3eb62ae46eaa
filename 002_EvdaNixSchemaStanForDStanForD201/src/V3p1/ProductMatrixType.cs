/*
 * Holds a product matrix as a flat list of ProductMatrixItem elements plus five
 * modificationRestricted attributes, one per item column: price, distribution, limitation, bucking
 * criteria and log colour marking. Each item carries its own class lower limits, so this type
 * keeps no dimensions or index of its own. The interface view exposes the array as
 * IProductMatrixItemType[]. Setters notify PropertyChanged listeners.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1;

[Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("xsd", "4.8.3928.0"), XmlType(Namespace="urn:skogforsk:stanford2010")]
public class ProductMatrixType : V3p0.IProductMatrixType, IProductMatrixType, INotifyPropertyChanged 
{
    private ProductMatrixItemType[] productMatrixItemField;
    private bool modificationRestrictedPriceField;
    private bool modificationRestrictedDistributionField;
    private bool modificationRestrictedLimitationField;
    private bool modificationRestrictedBuckingCriteriaField;
    private bool modificationRestrictedLogColorMarkingField;
    
    /// <summary>
    /// Items are written as repeated ProductMatrixItem elements in array order, with no wrapper
    /// element. A null array writes none.
    /// </summary>
    [XmlElement("ProductMatrixItem", Order=0)]
    public ProductMatrixItemType[] ProductMatrixItem {
        get {
            return this.productMatrixItemField;
        }
        set {
            this.productMatrixItemField = value;
            this.RaisePropertyChanged("ProductMatrixItem");
        }
    }
    
    /// <summary>
    /// Each restriction flag is a bool attribute with no Specified partner, so all five are always
    /// written, as false by default.
    /// </summary>
    [XmlAttribute]
    public bool modificationRestrictedPrice {
        get {
            return this.modificationRestrictedPriceField;
        }
        set {
            this.modificationRestrictedPriceField = value;
            this.RaisePropertyChanged("modificationRestrictedPrice");
        }
    }
    
    [XmlAttribute]
    public bool modificationRestrictedDistribution {
        get {
            return this.modificationRestrictedDistributionField;
        }
        set {
            this.modificationRestrictedDistributionField = value;
            this.RaisePropertyChanged("modificationRestrictedDistribution");
        }
    }
    
    [XmlAttribute]
    public bool modificationRestrictedLimitation {
        get {
            return this.modificationRestrictedLimitationField;
        }
        set {
            this.modificationRestrictedLimitationField = value;
            this.RaisePropertyChanged("modificationRestrictedLimitation");
        }
    }
    
    [XmlAttribute]
    public bool modificationRestrictedBuckingCriteria {
        get {
            return this.modificationRestrictedBuckingCriteriaField;
        }
        set {
            this.modificationRestrictedBuckingCriteriaField = value;
            this.RaisePropertyChanged("modificationRestrictedBuckingCriteria");
        }
    }
    
    [XmlAttribute]
    public bool modificationRestrictedLogColorMarking {
        get {
            return this.modificationRestrictedLogColorMarkingField;
        }
        set {
            this.modificationRestrictedLogColorMarkingField = value;
            this.RaisePropertyChanged("modificationRestrictedLogColorMarking");
        }
    }
    
    /// <summary>
    /// The getter relies on array covariance to return ProductMatrixItemType[] as
    /// IProductMatrixItemType[]. The setter's as cast succeeds only when the runtime array is a
    /// ProductMatrixItemType[] or a derived array. An array created as IProductMatrixItemType[]
    /// stores null, even if every element is a ProductMatrixItemType.
    /// </summary>
    IProductMatrixItemType[] IProductMatrixType.ProductMatrixItem {
        get => ProductMatrixItem;
        set => ProductMatrixItem = value as ProductMatrixItemType[];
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
