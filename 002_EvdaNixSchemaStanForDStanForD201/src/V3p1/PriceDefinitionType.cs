/*
 * Carries the volume rules of a price definition: diameter adjustment, diameter category, length
 * category and whether volume is measured under bark, plus a modificationRestricted attribute. The
 * interface views map the adjustment and the length category through To() and downcast the
 * diameter category with as. GetDefault builds an instance with only the diameter category filled.
 * Setters notify PropertyChanged listeners after storing.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1;

[Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("xsd", "4.8.3928.0"), XmlType(Namespace="urn:skogforsk:stanford2010")]
public class PriceDefinitionType : IPriceDefinitionType, INotifyPropertyChanged 
{
    private VolumeDiameterAdjustmentType volumeDiameterAdjustmentField;
    private VolumeDiameterCategoryBaseType volumeDiameterCategoryField;
    private VolumeLengthCategoryType volumeLengthCategoryField;
    private bool volumeUnderBarkField;
    private bool modificationRestrictedField;
    
    [XmlElement(Order=0)]
    public VolumeDiameterAdjustmentType VolumeDiameterAdjustment {
        get {
            return this.volumeDiameterAdjustmentField;
        }
        set {
            this.volumeDiameterAdjustmentField = value;
            this.RaisePropertyChanged("VolumeDiameterAdjustment");
        }
    }
    
    [XmlElement(Order=1)]
    public VolumeDiameterCategoryBaseType VolumeDiameterCategory {
        get {
            return this.volumeDiameterCategoryField;
        }
        set {
            this.volumeDiameterCategoryField = value;
            this.RaisePropertyChanged("VolumeDiameterCategory");
        }
    }
    
    [XmlElement(Order=2)]
    public VolumeLengthCategoryType VolumeLengthCategory {
        get {
            return this.volumeLengthCategoryField;
        }
        set {
            this.volumeLengthCategoryField = value;
            this.RaisePropertyChanged("VolumeLengthCategory");
        }
    }
    
    /// <summary>
    /// A bool element with no Specified partner, so it is always serialized, as false by default.
    /// </summary>
    [XmlElement(Order=3)]
    public bool VolumeUnderBark {
        get {
            return this.volumeUnderBarkField;
        }
        set {
            this.volumeUnderBarkField = value;
            this.RaisePropertyChanged("VolumeUnderBark");
        }
    }
    
    /// <summary>
    /// Written as an attribute, so it sits outside the Order sequence of the child elements.
    /// </summary>
    [XmlAttribute]
    public bool modificationRestricted {
        get {
            return this.modificationRestrictedField;
        }
        set {
            this.modificationRestrictedField = value;
            this.RaisePropertyChanged("modificationRestricted");
        }
    }
    
    /// <summary>
    /// Unlike VolumeDiameterCategory, this member maps through To() in both directions instead of
    /// an as cast.
    /// </summary>
    IVolumeDiameterAdjustmentType IPriceDefinitionType.VolumeDiameterAdjustment {
        get => VolumeDiameterAdjustment.To();
        set => VolumeDiameterAdjustment = value.To();
    }
    
    /// <summary>
    /// The as cast means an IVolumeDiameterCategoryBaseType from another class is stored as null,
    /// and PropertyChanged still fires.
    /// </summary>
    IVolumeDiameterCategoryBaseType IPriceDefinitionType.VolumeDiameterCategory {
        get => VolumeDiameterCategory;
        set => VolumeDiameterCategory = value as VolumeDiameterCategoryBaseType;
    }
    
    IVolumeLengthCategoryType IPriceDefinitionType.VolumeLengthCategory {
        get => VolumeLengthCategory.To();
        set => VolumeLengthCategory = value.To();
    }
    
    public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// The handler is copied to a local so a concurrent unsubscribe cannot null it between the
    /// check and the call.
    /// </summary>
    protected void RaisePropertyChanged(string propertyName)
    {
        global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null))
        {
            propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <summary>
    /// Only VolumeDiameterCategory is set, from its own GetDefault; the other references stay null
    /// and both flags stay false. Use this instead of new() when the diameter category must start
    /// non-null.
    /// </summary>
    public static PriceDefinitionType GetDefault() => new() { VolumeDiameterCategory = VolumeDiameterCategoryBaseType.GetDefault() };
}
