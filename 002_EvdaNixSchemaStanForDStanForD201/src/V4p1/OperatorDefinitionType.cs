using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OperatorDefinitionType : V4p0.IOperatorDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IOperatorDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.IHasOperatorUserID, V4p0.IHasOperatorKey, V4p0.IHasOperatorUserID, System.ComponentModel.INotifyPropertyChanged
    {
        
        private ulong operatorKeyField;
        
        private string operatorUserIDField;
        
        private ContactInformationType contactInformationField;

        EvdaNix.Schema.StanForD.StanForD2010.IContactInformationType EvdaNix.Schema.StanForD.StanForD2010.IOperatorDefinitionType.ContactInformation { get => ContactInformation; set => ContactInformation = value as ContactInformationType; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ulong OperatorKey
        {
            get
            {
                return this.operatorKeyField;
            }
            set
            {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string OperatorUserID
        {
            get
            {
                return this.operatorUserIDField;
            }
            set
            {
                this.operatorUserIDField = value;
                this.RaisePropertyChanged("OperatorUserID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ContactInformationType ContactInformation
        {
            get
            {
                return this.contactInformationField;
            }
            set
            {
                this.contactInformationField = value;
                this.RaisePropertyChanged("ContactInformation");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
