namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class SkiddingStatusType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ulong locationKeyField;
        
        private ulong speciesGroupKeyField;
        
        private System.DateTime skiddStartDateField;
        
        private System.DateTime skiddEndDateField;
        
        private bool skiddEndDateFieldSpecified;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ulong LocationKey {
            get {
                return this.locationKeyField;
            }
            set {
                this.locationKeyField = value;
                this.RaisePropertyChanged("LocationKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ulong SpeciesGroupKey {
            get {
                return this.speciesGroupKeyField;
            }
            set {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime SkiddStartDate {
            get {
                return this.skiddStartDateField;
            }
            set {
                this.skiddStartDateField = value;
                this.RaisePropertyChanged("SkiddStartDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime SkiddEndDate {
            get {
                return this.skiddEndDateField;
            }
            set {
                this.skiddEndDateField = value;
                this.RaisePropertyChanged("SkiddEndDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SkiddEndDateSpecified {
            get {
                return this.skiddEndDateFieldSpecified;
            }
            set {
                this.skiddEndDateFieldSpecified = value;
                this.RaisePropertyChanged("SkiddEndDateSpecified");
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
