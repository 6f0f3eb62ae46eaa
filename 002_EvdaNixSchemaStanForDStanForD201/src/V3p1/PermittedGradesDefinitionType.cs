/*
 * Describes which grades a product may take and how much tolerance is allowed at top and butt, as
 * an XML element with a modificationRestricted attribute. All numbers are held as strings tagged
 * with XML Schema integer types. Each setter notifies PropertyChanged listeners after storing the
 * value.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1;

[Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("xsd", "4.8.3928.0"), XmlType(Namespace="urn:skogforsk:stanford2010")]
public class PermittedGradesDefinitionType : IPermittedGradesDefinitionType, INotifyPropertyChanged 
{
    private string[] permittedGradeNumberField;
    private string gradeToleranceTopField;
    private string gradeToleranceButtField;
    private bool modificationRestrictedField;
    
    /// <summary>
    /// Each array entry becomes its own repeated PermittedGradeNumber element with no wrapper
    /// element. A null or empty array writes none.
    /// </summary>
    [XmlElement("PermittedGradeNumber", DataType="positiveInteger", Order=0)]
    public string[] PermittedGradeNumber {
        get {
            return this.permittedGradeNumberField;
        }
        set {
            this.permittedGradeNumberField = value;
            this.RaisePropertyChanged("PermittedGradeNumber");
        }
    }
    
    /// <summary>
    /// nonNegativeInteger allows zero, unlike the positiveInteger grade numbers above.
    /// </summary>
    [XmlElement(DataType="nonNegativeInteger", Order=1)]
    public string GradeToleranceTop {
        get {
            return this.gradeToleranceTopField;
        }
        set {
            this.gradeToleranceTopField = value;
            this.RaisePropertyChanged("GradeToleranceTop");
        }
    }
    
    [XmlElement(DataType="nonNegativeInteger", Order=2)]
    public string GradeToleranceButt {
        get {
            return this.gradeToleranceButtField;
        }
        set {
            this.gradeToleranceButtField = value;
            this.RaisePropertyChanged("GradeToleranceButt");
        }
    }
    
    /// <summary>
    /// A plain bool attribute with no Specified partner, so it is always written, as false when
    /// never set.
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
    
    public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// A local copy of the handler keeps a concurrent unsubscribe from nulling it between the check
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
