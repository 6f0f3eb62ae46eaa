namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ProductMatrixItemType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string priceField;
        
        private string distributionField;
        
        private string limitationField;
        
        private BuckingCriteriaType buckingCriteriaField;
        
        private bool buckingCriteriaFieldSpecified;
        
        private LogColorMarkingType logColorMarkingField;
        
        private string diameterClassLowerLimitField;
        
        private string lengthClassLowerLimitField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
                this.RaisePropertyChanged("Price");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string Distribution {
            get {
                return this.distributionField;
            }
            set {
                this.distributionField = value;
                this.RaisePropertyChanged("Distribution");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string Limitation {
            get {
                return this.limitationField;
            }
            set {
                this.limitationField = value;
                this.RaisePropertyChanged("Limitation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public BuckingCriteriaType BuckingCriteria {
            get {
                return this.buckingCriteriaField;
            }
            set {
                this.buckingCriteriaField = value;
                this.RaisePropertyChanged("BuckingCriteria");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BuckingCriteriaSpecified {
            get {
                return this.buckingCriteriaFieldSpecified;
            }
            set {
                this.buckingCriteriaFieldSpecified = value;
                this.RaisePropertyChanged("BuckingCriteriaSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public LogColorMarkingType LogColorMarking {
            get {
                return this.logColorMarkingField;
            }
            set {
                this.logColorMarkingField = value;
                this.RaisePropertyChanged("LogColorMarking");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string diameterClassLowerLimit {
            get {
                return this.diameterClassLowerLimitField;
            }
            set {
                this.diameterClassLowerLimitField = value;
                this.RaisePropertyChanged("diameterClassLowerLimit");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string lengthClassLowerLimit {
            get {
                return this.lengthClassLowerLimitField;
            }
            set {
                this.lengthClassLowerLimitField = value;
                this.RaisePropertyChanged("lengthClassLowerLimit");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
