using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ContactInformationType : 
        EvdaNix.Schema.StanForD.StanForD2010.IContactInformationType,
        System.ComponentModel.INotifyPropertyChanged
    {
        private string firstNameField;

        private string lastNameField;

        private AddressType addressField;

        private string phoneField;

        private string faxField;

        private string emailField;

        private string businessNameField;

        private string businessIDField;

        #region Implementation of IContactInformationType

        IAddressType EvdaNix.Schema.StanForD.StanForD2010.IContactInformationType.Address {
            get => Address;
            set {
                Address = value as AddressType;
            }
        }

        #endregion Implementation of IContactInformationType

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
                this.RaisePropertyChanged("FirstName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
                this.RaisePropertyChanged("LastName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AddressType Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
                this.RaisePropertyChanged("Address");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
                this.RaisePropertyChanged("Phone");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
                this.RaisePropertyChanged("Fax");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("Email");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string BusinessName {
            get {
                return this.businessNameField;
            }
            set {
                this.businessNameField = value;
                this.RaisePropertyChanged("BusinessName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string BusinessID {
            get {
                return this.businessIDField;
            }
            set {
                this.businessIDField = value;
                this.RaisePropertyChanged("BusinessID");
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
