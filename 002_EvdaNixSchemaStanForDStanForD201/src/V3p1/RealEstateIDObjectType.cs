/*
 * Serializes a real estate identifier as element text, with an optional agency attribute. Its
 * interface views for V2p1 and the current version share the same fields, and setters notify
 * PropertyChanged listeners.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1;

[Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("xsd", "4.8.3928.0"), XmlType(Namespace="urn:skogforsk:stanford2010")]
public class RealEstateIDObjectType : IRealEstateIDObjectType, INotifyPropertyChanged, V2p1.IRealEstateIDObjectType 
{
    private AgencyType agencyField;
    private bool agencyFieldSpecified;
    private string valueField;
    
    [XmlAttribute]
    public AgencyType agency {
        get {
            return this.agencyField;
        }
        set {
            this.agencyField = value;
            this.RaisePropertyChanged("agency");
        }
    }
    
    /// <summary>
    /// The agency attribute is written only while this is true, and XmlSerializer sets it when the
    /// attribute is read. When you assign agency in code, you must also set this to true.
    /// </summary>
    [XmlIgnore]
    public bool agencySpecified {
        get {
            return this.agencyFieldSpecified;
        }
        set {
            this.agencyFieldSpecified = value;
            this.RaisePropertyChanged("agencySpecified");
        }
    }
    
    /// <summary>
    /// XmlText puts this string directly as the element's content rather than in a child element.
    /// </summary>
    [XmlText]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }
    
    /// <summary>
    /// Both directions go through To(), and agencySpecified is left unchanged.
    /// </summary>
    IAgencyType IRealEstateIDObjectType.agency {
        get => agency.To();
        set => agency = value.To();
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
