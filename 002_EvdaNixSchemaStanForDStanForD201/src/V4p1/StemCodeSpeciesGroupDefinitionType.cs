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
    public class StemCodeSpeciesGroupDefinitionType : IStemCodeSpeciesGroupDefinitionType, System.ComponentModel.INotifyPropertyChanged {

        private string stemCodeInfoField;

        private StemCodeGroupType stemCodeGroupField;

        private string valueField;

        IStemCodeGroupType IStemCodeSpeciesGroupDefinitionType.stemCodeGroup { get => Transform.To(stemCodeGroup); set => stemCodeGroup = Transform.To(value); }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stemCodeInfo {
            get {
                return this.stemCodeInfoField;
            }
            set {
                this.stemCodeInfoField = value;
                this.RaisePropertyChanged("stemCodeInfo");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StemCodeGroupType stemCodeGroup {
            get {
                return this.stemCodeGroupField;
            }
            set {
                this.stemCodeGroupField = value;
                this.RaisePropertyChanged("stemCodeGroup");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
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

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
