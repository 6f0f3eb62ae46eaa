namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class StemCodeHarvestedProductionType : IStemCodeHarvestedProductionType, INotifyPropertyChanged {
        
        private string stemCodeInfoField;
        
        private StemCodeGroupType stemCodeGroupField;
        
        private bool stemCodeGroupFieldSpecified;
        
        private string valueField;

        IStemCodeGroupType IStemCodeHarvestedProductionType.stemCodeGroup {
            get => stemCodeGroup.To();
            set=>stemCodeGroup=value.To();
        }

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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stemCodeGroupSpecified {
            get {
                return this.stemCodeGroupFieldSpecified;
            }
            set {
                this.stemCodeGroupFieldSpecified = value;
                this.RaisePropertyChanged("stemCodeGroupSpecified");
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
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
