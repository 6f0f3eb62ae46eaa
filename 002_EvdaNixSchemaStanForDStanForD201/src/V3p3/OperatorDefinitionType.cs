namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class OperatorDefinitionType : V2p1.IOperatorDefinitionType, IOperatorDefinitionType, System.ComponentModel.INotifyPropertyChanged {
        
        private string operatorKeyField;
        
        private UserIDType operatorUserIDField;
        
        private ContactInformationType contactInformationField;

        V2p1.IUserIDType V2p1.IHasOperatorUserID.OperatorUserID { get => OperatorUserID; set => OperatorUserID = value as UserIDType; }
        IContactInformationType IOperatorDefinitionType.ContactInformation { get => ContactInformation; set => ContactInformation = value as ContactInformationType; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UserIDType OperatorUserID {
            get {
                return this.operatorUserIDField;
            }
            set {
                this.operatorUserIDField = value;
                this.RaisePropertyChanged("OperatorUserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ContactInformationType ContactInformation {
            get {
                return this.contactInformationField;
            }
            set {
                this.contactInformationField = value;
                this.RaisePropertyChanged("ContactInformation");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
