using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class MessageHeaderType : IMessageHeaderType, EvdaNix.Schema.StanForD.StanForD2010.IMessageHeaderType, INotifyPropertyChanged
    {

        EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType EvdaNix.Schema.StanForD.StanForD2010.IMessageHeaderType.ModificationDate
        { get => ModificationDate; set => ModificationDate = (value as ModificationDateType); }

        EvdaNix.Schema.StanForD.StanForD2010.ICoordinatesType EvdaNix.Schema.StanForD.StanForD2010.IMessageHeaderType.CreationCoordinates
        { get => CreationCoordinates; set => CreationCoordinates = (value as CoordinatesType); }

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var c = PropertyChanged;
            if (c != null)
            {
                c(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string SenderApplication
        {
            get
            {
                return this.senderApplicationField;
            }
            set
            {
                this.senderApplicationField = value;
                RaisePropertyChanged("SenderApplication");
            }
        }

        private string senderApplicationField;

        private System.DateTime creationDateField;

        private ModificationDateType modificationDateField;

        private string applicationVersionCreatedField;

        private string applicationVersionModifiedField;

        private string countryCodeField;

        private CoordinatesType creationCoordinatesField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public System.DateTime CreationDate
        {
            get
            {
                return this.creationDateField;
            }
            set
            {
                this.creationDateField = value;
                RaisePropertyChanged("CreationDate");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public ModificationDateType ModificationDate
        {
            get
            {
                return this.modificationDateField;
            }
            set
            {
                this.modificationDateField = value;
                RaisePropertyChanged("ModificationDate");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string ApplicationVersionCreated
        {
            get
            {
                return this.applicationVersionCreatedField;
            }
            set
            {
                this.applicationVersionCreatedField = value;
                RaisePropertyChanged("ApplicationVersionCreated");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string ApplicationVersionModified
        {
            get
            {
                return this.applicationVersionModifiedField;
            }
            set
            {
                this.applicationVersionModifiedField = value;
                RaisePropertyChanged("ApplicationVersionModified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string CountryCode
        {
            get
            {
                return this.countryCodeField;
            }
            set
            {
                this.countryCodeField = value;
                RaisePropertyChanged("CountryCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public CoordinatesType CreationCoordinates
        {
            get
            {
                return this.creationCoordinatesField;
            }
            set
            {
                this.creationCoordinatesField = value;
                RaisePropertyChanged("CreationCoordinates");
            }
        }
    }
}
