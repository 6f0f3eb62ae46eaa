namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"urn:skogforsk:stanford2010")]
    public class StemCodesType : IStemCodesType, System.ComponentModel.INotifyPropertyChanged {

        private StemCodeSpeciesGroupDefinitionType[] stemCodeField;

        private bool modificationRestrictedField;

        IStemCodeSpeciesGroupDefinitionType[] IStemCodesType.StemCode { get => StemCode; set => StemCode = value as StemCodeSpeciesGroupDefinitionType[]; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StemCode", Order=0)]
        public StemCodeSpeciesGroupDefinitionType[] StemCode {
            get {
                return this.stemCodeField;
            }
            set {
                this.stemCodeField = value;
                this.RaisePropertyChanged("StemCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool modificationRestricted {
            get {
                return this.modificationRestrictedField;
            }
            set {
                this.modificationRestrictedField = value;
                this.RaisePropertyChanged("modificationRestricted");
            }
        }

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
