/*
 * Adds detailed product settings on top of ProductDefinitionWithCommonDetailsType: creation date,
 * free-bucking flags, product condition, cutting window, permitted grades, length distribution,
 * limitations, product matrix and long-log butt height. The XmlInclude entries let the two named
 * subclasses appear in place of this type. The IProductDefinitionWithDetailsType members read and
 * write the same fields; they convert product condition with To() and downcast the rest with as.
 * Every setter raises PropertyChanged through the inherited RaisePropertyChanged.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1;

[Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("xsd", "4.8.3928.0"), XmlInclude(typeof(ClassifiedProductDefinitionProductInstructionType)), XmlInclude(typeof(ClassifiedProductDefinitionMachineHarvestedProductionType)), XmlType(Namespace="urn:skogforsk:stanford2010")]
public class ProductDefinitionWithDetailsType : ProductDefinitionWithCommonDetailsType, V3p0.IProductDefinitionWithDetailsType, V3p0.IProductDefinitionWithCommonDetailsType, V3p0.ICommonProductDefinitionType, StanForD2010.ICommonProductDefinitionType, IProductDefinitionItemType, IHasExtension, IHasProductInfo, IHasProductVersion, V3p0.IProductDefinitionItemType, V3p0.IHasProductInfo, V3p0.IHasProductVersion, V3p0.ICommonProductDefinitionBase, IProductDefinitionWithCommonDetailsType, IProductDefinitionWithDetailsType 
{
    /// <summary>
    /// DateTime is a value type and cannot be null, so whether the element is present is tracked
    /// separately by productCreationDateFieldSpecified.
    /// </summary>
    private System.DateTime productCreationDateField;
    private bool productCreationDateFieldSpecified;
    private bool manualFreeBuckField;
    private bool topLogFreeBuckField;
    private ProductConditionType productConditionField;
    private CuttingWindowDefinitionType cuttingWindowDefinitionField;
    private PermittedGradesDefinitionType permittedGradesDefinitionField;
    private LengthDistributionDefinitionType lengthDistributionDefinitionField;
    private LimitationDefinitionType limitationDefinitionField;
    private ProductMatrixType productMatrixesField;
    private string longLogButtHeightField;
    
    [XmlElement(Order=0)]
    public System.DateTime ProductCreationDate {
        get {
            return this.productCreationDateField;
        }
        set {
            this.productCreationDateField = value;
            this.RaisePropertyChanged("ProductCreationDate");
        }
    }
    
    /// <summary>
    /// XmlSerializer writes ProductCreationDate only when this is true, and it sets this to true
    /// when the element is read. For example, assigning ProductCreationDate without also setting
    /// this to true leaves the date out of the output.
    /// </summary>
    [XmlIgnore]
    public bool ProductCreationDateSpecified {
        get {
            return this.productCreationDateFieldSpecified;
        }
        set {
            this.productCreationDateFieldSpecified = value;
            this.RaisePropertyChanged("ProductCreationDateSpecified");
        }
    }
    
    /// <summary>
    /// ManualFreeBuck and TopLogFreeBuck are bool elements with no Specified partner, so they are
    /// always written, as false unless set.
    /// </summary>
    [XmlElement(Order=1)]
    public bool ManualFreeBuck {
        get {
            return this.manualFreeBuckField;
        }
        set {
            this.manualFreeBuckField = value;
            this.RaisePropertyChanged("ManualFreeBuck");
        }
    }
    
    [XmlElement(Order=2)]
    public bool TopLogFreeBuck {
        get {
            return this.topLogFreeBuckField;
        }
        set {
            this.topLogFreeBuckField = value;
            this.RaisePropertyChanged("TopLogFreeBuck");
        }
    }
    
    [XmlElement(Order=3)]
    public ProductConditionType ProductCondition {
        get {
            return this.productConditionField;
        }
        set {
            this.productConditionField = value;
            this.RaisePropertyChanged("ProductCondition");
        }
    }
    
    /// <summary>
    /// This is the fifth element (Order 4), after ProductCondition. Changing the Order values
    /// changes the XML element sequence that readers expect.
    /// </summary>
    [XmlElement(Order=4)]
    public CuttingWindowDefinitionType CuttingWindowDefinition {
        get {
            return this.cuttingWindowDefinitionField;
        }
        set {
            this.cuttingWindowDefinitionField = value;
            this.RaisePropertyChanged("CuttingWindowDefinition");
        }
    }
    
    [XmlElement(Order=5)]
    public PermittedGradesDefinitionType PermittedGradesDefinition {
        get {
            return this.permittedGradesDefinitionField;
        }
        set {
            this.permittedGradesDefinitionField = value;
            this.RaisePropertyChanged("PermittedGradesDefinition");
        }
    }
    
    [XmlElement(Order=6)]
    public LengthDistributionDefinitionType LengthDistributionDefinition {
        get {
            return this.lengthDistributionDefinitionField;
        }
        set {
            this.lengthDistributionDefinitionField = value;
            this.RaisePropertyChanged("LengthDistributionDefinition");
        }
    }
    
    [XmlElement(Order=7)]
    public LimitationDefinitionType LimitationDefinition {
        get {
            return this.limitationDefinitionField;
        }
        set {
            this.limitationDefinitionField = value;
            this.RaisePropertyChanged("LimitationDefinition");
        }
    }
    
    /// <summary>
    /// A single ProductMatrixType element; the item array and the per-column restriction flags live
    /// inside it.
    /// </summary>
    [XmlElement(Order=8)]
    public ProductMatrixType ProductMatrixes {
        get {
            return this.productMatrixesField;
        }
        set {
            this.productMatrixesField = value;
            this.RaisePropertyChanged("ProductMatrixes");
        }
    }
    
    /// <summary>
    /// Kept as a nonNegativeInteger string, so zero is allowed and the text form is preserved.
    /// </summary>
    [XmlElement(DataType="nonNegativeInteger", Order=9)]
    public string LongLogButtHeight {
        get {
            return this.longLogButtHeightField;
        }
        set {
            this.longLogButtHeightField = value;
            this.RaisePropertyChanged("LongLogButtHeight");
        }
    }
    
    /// <summary>
    /// This is the only member here that maps through To() in both directions instead of an as
    /// cast.
    /// </summary>
    IProductConditionType IProductDefinitionWithDetailsType.ProductCondition {
        get => ProductCondition.To();
        set => ProductCondition = value.To();
    }
    
    /// <summary>
    /// These as casts store null for an interface value of another class, and the PropertyChanged
    /// event for that property still fires.
    /// </summary>
    ICuttingWindowDefinitionType IProductDefinitionWithDetailsType.CuttingWindowDefinition {
        get => CuttingWindowDefinition;
        set => CuttingWindowDefinition = value as CuttingWindowDefinitionType;
    }
    
    IPermittedGradesDefinitionType IProductDefinitionWithDetailsType.PermittedGradesDefinition {
        get => PermittedGradesDefinition;
        set => PermittedGradesDefinition = value as PermittedGradesDefinitionType;
    }
    
    ILengthDistributionDefinitionType IProductDefinitionWithDetailsType.LengthDistributionDefinition {
        get => LengthDistributionDefinition;
        set => LengthDistributionDefinition = value as LengthDistributionDefinitionType;
    }
    
    ILimitationDefinitionType IProductDefinitionWithDetailsType.LimitationDefinition {
        get => LimitationDefinition;
        set => LimitationDefinition = value as LimitationDefinitionType;
    }
    
    IProductMatrixType IProductDefinitionWithDetailsType.ProductMatrixes {
        get => ProductMatrixes;
        set => ProductMatrixes = value as ProductMatrixType;
    }
}
