namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ProductMatrixItemType : IProductMatrixItemType, System.ComponentModel.INotifyPropertyChanged {
        
        private string priceField;

        private string distributionField;

        private string limitationField;

        private BuckingCriteriaType buckingCriteriaField;

        private bool buckingCriteriaFieldSpecified;

        private LogColorMarkingType logColorMarkingField;

        private string diameterClassLowerLimitField;

        private string lengthClassLowerLimitField;

        IBuckingCriteriaType IProductMatrixItemType.BuckingCriteria { get => Transform.To(BuckingCriteria); set => BuckingCriteria = Transform.To(value); }

        ILogColorMarkingType IProductMatrixItemType.LogColorMarking { get => LogColorMarking; set => LogColorMarking = value as LogColorMarkingType; }

        /// <remarks/>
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
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
        public string lengthClassLowerLimit
        {
            get
            {
                return this.lengthClassLowerLimitField;
            }
            set
            {
                this.lengthClassLowerLimitField = value;
                this.RaisePropertyChanged("lengthClassLowerLimit");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
