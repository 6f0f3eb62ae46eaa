using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MessageHeaderType : V2p1.IMessageHeaderType, IMessageHeaderType, System.ComponentModel.INotifyPropertyChanged {
        
        private string senderApplicationField;
        
        private System.DateTime creationDateField;
        
        private ModificationDateType modificationDateField;
        
        private string applicationVersionCreatedField;
        
        private string applicationVersionModifiedField;
        
        private string countryCodeField;
        
        private CoordinatesType creationCoordinatesField;

        IModificationDateType IMessageHeaderType.ModificationDate { get => ModificationDate; set => ModificationDate = value as ModificationDateType; }
        ICoordinatesType IMessageHeaderType.CreationCoordinates { get => CreationCoordinates; set => CreationCoordinates = value as CoordinatesType; }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SenderApplication {
            get {
                return this.senderApplicationField;
            }
            set {
                this.senderApplicationField = value;
                this.RaisePropertyChanged("SenderApplication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime CreationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
                this.RaisePropertyChanged("CreationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ModificationDateType ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
                this.RaisePropertyChanged("ModificationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ApplicationVersionCreated {
            get {
                return this.applicationVersionCreatedField;
            }
            set {
                this.applicationVersionCreatedField = value;
                this.RaisePropertyChanged("ApplicationVersionCreated");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ApplicationVersionModified {
            get {
                return this.applicationVersionModifiedField;
            }
            set {
                this.applicationVersionModifiedField = value;
                this.RaisePropertyChanged("ApplicationVersionModified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
                this.RaisePropertyChanged("CountryCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public CoordinatesType CreationCoordinates {
            get {
                return this.creationCoordinatesField;
            }
            set {
                this.creationCoordinatesField = value;
                this.RaisePropertyChanged("CreationCoordinates");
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
