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
    public class OperatorDefinitionType : IOperatorDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IOperatorDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.IHasOperatorUserID, IHasOperatorKey, IHasOperatorUserID, INotifyPropertyChanged
    {

        IUserIDType IHasOperatorUserID.OperatorUserID
        {
            get => OperatorUserID;
            set
            {
                OperatorUserID = (value as UserIDType);
            }
        }

        IContactInformationType EvdaNix.Schema.StanForD.StanForD2010.IOperatorDefinitionType.ContactInformation
        {
            get => ContactInformation;
            set
            {
                ContactInformation = (value as ContactInformationType);
            }
        }

        private string operatorKeyField;

        private UserIDType operatorUserIDField;

        private ContactInformationType contactInformationField;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 0)]
        public string OperatorKey
        {
            get
            {
                return this.operatorKeyField;
            }
            set
            {
                this.operatorKeyField = value;
                RaisePropertyChanged("OperatorKey");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public UserIDType OperatorUserID
        {
            get
            {
                return this.operatorUserIDField;
            }
            set
            {
                this.operatorUserIDField = value;
                RaisePropertyChanged("OperatorUserID");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public ContactInformationType ContactInformation
        {
            get
            {
                return this.contactInformationField;
            }
            set
            {
                this.contactInformationField = value;
                RaisePropertyChanged("ContactInformation");
            }
        }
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
    }
}
