/*
 * Extends CommonProductDefinitionType with diameter, length and price definitions for XML in the
 * urn:skogforsk:stanford2010 namespace. The XmlInclude list lets XmlSerializer accept and emit the
 * listed derived classes wherever this type is expected, marking them with xsi:type. Interface
 * views for V3p0 and the current version reach the same fields and downcast with as. Change
 * notification uses RaisePropertyChanged inherited from the base class.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1;

[Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("xsd", "4.8.3928.0"), XmlInclude(typeof(ClassifiedProductDefinitionMachineTotalHarvestedProductionType)), XmlInclude(typeof(ClassifiedProductDefinitionMachineHarvestingQualityControlType)), XmlInclude(typeof(ProductDefinitionWithDetailsType)), XmlInclude(typeof(ClassifiedProductDefinitionProductInstructionType)), XmlInclude(typeof(ClassifiedProductDefinitionMachineHarvestedProductionType)), XmlType(Namespace="urn:skogforsk:stanford2010")]
public class ProductDefinitionWithCommonDetailsType : CommonProductDefinitionType, V3p0.IProductDefinitionWithCommonDetailsType, V3p0.ICommonProductDefinitionType, StanForD2010.ICommonProductDefinitionType, IProductDefinitionItemType, IHasExtension, IHasProductInfo, IHasProductVersion, V3p0.IProductDefinitionItemType, V3p0.IHasProductInfo, V3p0.IHasProductVersion, V3p0.ICommonProductDefinitionBase, IProductDefinitionWithCommonDetailsType 
{
    /// <summary>
    /// These are V3p0 views of the inherited ProductInfo and ProductVersion. An interface value of
    /// another class is stored as null by the as cast.
    /// </summary>
    V3p0.IInfoType V3p0.IHasProductInfo.ProductInfo { get => ProductInfo; set => ProductInfo = value as InfoType; }

    V3p0.IVersionType V3p0.IHasProductVersion.ProductVersion { get => ProductVersion; set => ProductVersion = value as VersionType; }

    private DiameterDefinitionType diameterDefinitionField;
    private LengthDefinitionType lengthDefinitionField;
    private PriceDefinitionType priceDefinitionField;
    
    /// <summary>
    /// The Order values rank this class's own elements: diameter first, then length, then price.
    /// </summary>
    [XmlElement(Order=0)]
    public DiameterDefinitionType DiameterDefinition {
        get {
            return this.diameterDefinitionField;
        }
        set {
            this.diameterDefinitionField = value;
            this.RaisePropertyChanged("DiameterDefinition");
        }
    }
    
    [XmlElement(Order=1)]
    public LengthDefinitionType LengthDefinition {
        get {
            return this.lengthDefinitionField;
        }
        set {
            this.lengthDefinitionField = value;
            this.RaisePropertyChanged("LengthDefinition");
        }
    }
    
    /// <summary>
    /// PriceDefinitionType.GetDefault can supply an instance that already has its diameter category
    /// set.
    /// </summary>
    [XmlElement(Order=2)]
    public PriceDefinitionType PriceDefinition {
        get {
            return this.priceDefinitionField;
        }
        set {
            this.priceDefinitionField = value;
            this.RaisePropertyChanged("PriceDefinition");
        }
    }
    
    /// <summary>
    /// The setter stores null when given an IDiameterDefinitionType that is not a
    /// DiameterDefinitionType, and it raises PropertyChanged all the same. The length and price
    /// views below behave the same way.
    /// </summary>
    IDiameterDefinitionType IProductDefinitionWithCommonDetailsType.DiameterDefinition {
        get => DiameterDefinition;
        set => DiameterDefinition = value as DiameterDefinitionType;
    }
    
    ILengthDefinitionType IProductDefinitionWithCommonDetailsType.LengthDefinition {
        get => LengthDefinition;
        set => LengthDefinition = value as LengthDefinitionType;
    }
    
    IPriceDefinitionType IProductDefinitionWithCommonDetailsType.PriceDefinition {
        get => PriceDefinition;
        set => PriceDefinition = value as PriceDefinitionType;
    }
}
