namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ControlStemSettingsFellingBunchingControlType : object, System.ComponentModel.INotifyPropertyChanged {
        private string randomFrequencyField;
        
        private RandomFrequencyCategoryType randomFrequencyCategoryField;
        
        private string randomMINDBHField;
        
        private System.DateTime randomStartTimeField;
        
        private System.DateTime randomEndTimeField;
        
        private System.DateTime randomSettingDateTimeField;
        
        private ProcessingCategoryType processingCategoryField;
        
        private ulong speciesGroupKeyField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string RandomFrequency {
            get {
                return this.randomFrequencyField;
            }
            set {
                this.randomFrequencyField = value;
                this.RaisePropertyChanged("RandomFrequency");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RandomFrequencyCategoryType RandomFrequencyCategory {
            get {
                return this.randomFrequencyCategoryField;
            }
            set {
                this.randomFrequencyCategoryField = value;
                this.RaisePropertyChanged("RandomFrequencyCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string RandomMINDBH {
            get {
                return this.randomMINDBHField;
            }
            set {
                this.randomMINDBHField = value;
                this.RaisePropertyChanged("RandomMINDBH");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=3)]
        public System.DateTime RandomStartTime {
            get {
                return this.randomStartTimeField;
            }
            set {
                this.randomStartTimeField = value;
                this.RaisePropertyChanged("RandomStartTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=4)]
        public System.DateTime RandomEndTime {
            get {
                return this.randomEndTimeField;
            }
            set {
                this.randomEndTimeField = value;
                this.RaisePropertyChanged("RandomEndTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime RandomSettingDateTime {
            get {
                return this.randomSettingDateTimeField;
            }
            set {
                this.randomSettingDateTimeField = value;
                this.RaisePropertyChanged("RandomSettingDateTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ProcessingCategoryType ProcessingCategory {
            get {
                return this.processingCategoryField;
            }
            set {
                this.processingCategoryField = value;
                this.RaisePropertyChanged("ProcessingCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ulong SpeciesGroupKey {
            get {
                return this.speciesGroupKeyField;
            }
            set {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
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
