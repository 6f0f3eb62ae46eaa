/*
 * Holds a diameter value as element text together with a referenceDiameterHeight attribute, both
 * as positiveInteger strings. Setters notify PropertyChanged listeners.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1;

[Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("xsd", "4.8.3928.0"), XmlType(Namespace="urn:skogforsk:stanford2010")]
public class ReferenceDiameterType : IReferenceDiameterType, INotifyPropertyChanged 
{
    private string referenceDiameterHeightField;
    private string valueField;
    
    [XmlAttribute(DataType="positiveInteger")]
    public string referenceDiameterHeight {
        get {
            return this.referenceDiameterHeightField;
        }
        set {
            this.referenceDiameterHeightField = value;
            this.RaisePropertyChanged("referenceDiameterHeight");
        }
    }
    
    /// <summary>
    /// XmlText with positiveInteger means the whole element content is this number, and zero falls
    /// outside the schema type.
    /// </summary>
    [XmlText(DataType="positiveInteger")]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }
    
    public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// A local copy of the handler guards against a listener being removed between the null check
    /// and the call.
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
