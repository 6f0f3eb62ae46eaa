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
    public class MessageHeaderType : IMessageHeaderType, FAG.IMessageHeaderType, System.ComponentModel.INotifyPropertyChanged {
        
        private  string senderApplicationField;
        
        private System.DateTime creationDateField;
        
        private ModificationDateType modificationDateField;
        
        private  string applicationVersionCreatedField;
        
        private  string applicationVersionModifiedField;
        
        private CountryCodeType countryCodeField;
        
        private CoordinatesType creationCoordinatesField;

        IModificationDateType FAG.IMessageHeaderType.ModificationDate { 
            get {
                return this.ModificationDate;
            }
            set {
                this.ModificationDate = value as ModificationDateType;
            }
        }

        FAG.ICoordinatesType FAG.IMessageHeaderType.CreationCoordinates { 
            get {
                return this.CreationCoordinates;
            }
            set {
                this.CreationCoordinates = value as CoordinatesType;
            }
        }

        FAG.ICountryCodeType IMessageHeaderType.CountryCode { 
            get {
                return this.CountryCode;
            }
            set {
                this.CountryCode = value as CountryCodeType;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public  string SenderApplication {
            get {
                return this.senderApplicationField;
            }
            set {
                this.senderApplicationField = value;
                this.RaisePropertyChanged("SenderApplication");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public  string ApplicationVersionCreated {
            get {
                return this.applicationVersionCreatedField;
            }
            set {
                this.applicationVersionCreatedField = value;
                this.RaisePropertyChanged("ApplicationVersionCreated");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public  string ApplicationVersionModified {
            get {
                return this.applicationVersionModifiedField;
            }
            set {
                this.applicationVersionModifiedField = value;
                this.RaisePropertyChanged("ApplicationVersionModified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public CountryCodeType CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
                this.RaisePropertyChanged("CountryCode");
            }
        }
        
        /// <remarks/>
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

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
