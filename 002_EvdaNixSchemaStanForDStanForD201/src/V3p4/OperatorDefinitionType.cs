#pragma warning disable 1591

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using FAG = EvdaNix.Schema.StanForD.StanForD2010;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class OperatorDefinitionType : FAG.V2p1.IOperatorDefinitionType, IOperatorDefinitionType, IHasOperatorKey, IHasOperatorUserID, FAG.V2p1.IHasOperatorKey, FAG.V2p1.IHasOperatorUserID, System.ComponentModel.INotifyPropertyChanged {
        
        private  string operatorKeyField;
        
        private UserIDType operatorUserIDField;
        
        private ContactInformationType contactInformationField;

        V2p1.IUserIDType FAG.V2p1.IHasOperatorUserID.OperatorUserID { 
            get {
                return this.OperatorUserID;
            }
            set {
                this.OperatorUserID = value as UserIDType;
            }
        }

        IContactInformationType IOperatorDefinitionType.ContactInformation { 
            get {
                return this.ContactInformation;
            }
            set {
                this.ContactInformation = value as ContactInformationType;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public  string OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
