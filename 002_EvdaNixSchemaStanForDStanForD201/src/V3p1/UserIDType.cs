using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    /// <remarks/>
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public partial class UserIDType : IUserIDType, INotifyPropertyChanged, V2p1.IUserIDType {
        
        private AgencyType agencyField;
        
        private bool agencyFieldSpecified;
        
        private string valueField;

        IAgencyType StanForD2010.IUserIDType.agency
        {
            get { return Transform.To(this.agency); }
            set { this.agency = Transform.To(value); }
        }
        
        /// <remarks/>
        [XmlAttribute()]
        public AgencyType agency {
            get {
                return this.agencyField;
            }
            set {
                this.agencyField = value;
                this.RaisePropertyChanged("agency");
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        public bool agencySpecified {
            get {
                return this.agencyFieldSpecified;
            }
            set {
                this.agencyFieldSpecified = value;
                this.RaisePropertyChanged("agencySpecified");
            }
        }
        
        /// <remarks/>
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
