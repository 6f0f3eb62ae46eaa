/*
 * Holds one operator entry for XML serialization: a positive-integer key, a user ID and contact
 * information, written in the element Order given. Each setter stores the value and then notifies
 * PropertyChanged listeners. The explicit members for the V2p1 and current interfaces read and
 * write the same backing fields, so both interface views always see one shared state.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1;

[Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("xsd", "4.8.3928.0"), XmlType(Namespace="urn:skogforsk:stanford2010")]
public class OperatorDefinitionType : V2p1.IOperatorDefinitionType, IOperatorDefinitionType, IHasOperatorKey, IHasOperatorUserID, V2p1.IHasOperatorKey, V2p1.IHasOperatorUserID, INotifyPropertyChanged
{
    private string operatorKeyField;
    private UserIDType operatorUserIDField;
    private ContactInformationType contactInformationField;

    /// <summary>
    /// Setting through the V2p1 view uses an as cast, so an IUserIDType that is not a UserIDType
    /// stores null instead of throwing.
    /// </summary>
    V2p1.IUserIDType V2p1.IHasOperatorUserID.OperatorUserID {
        get => OperatorUserID;
        set => OperatorUserID = value as UserIDType;
    }
    
    IContactInformationType IOperatorDefinitionType.ContactInformation {
        get => ContactInformation;
        set => ContactInformation = value as ContactInformationType;
    }
    
    /// <summary>
    /// Kept as a string so the positiveInteger text form round-trips unchanged; no numeric range
    /// check is done here.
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
    public UserIDType OperatorUserID {
        get {
            return this.operatorUserIDField;
        }
        set {
            this.operatorUserIDField = value;
            this.RaisePropertyChanged("OperatorUserID");
        }
    }
    
    [XmlElement(Order=2)]
    public ContactInformationType ContactInformation {
        get {
            return this.contactInformationField;
        }
        set {
            this.contactInformationField = value;
            this.RaisePropertyChanged("ContactInformation");
        }
    }
    
    public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// Copies the handler to a local before the null test, so a listener removed on another thread
    /// between the test and the call cannot cause a null dereference. It runs on every set, even
    /// when the value is unchanged.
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
