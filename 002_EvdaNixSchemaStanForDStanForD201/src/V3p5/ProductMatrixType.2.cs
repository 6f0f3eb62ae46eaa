namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public  partial class ProductMatrixType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private ProductMatrixItemType[] productMatrixItemField;

        private bool modificationRestrictedPriceField;

        private bool modificationRestrictedDistributionField;

        private bool modificationRestrictedLimitationField;

        private bool modificationRestrictedBuckingCriteriaField;

        private bool modificationRestrictedLogColorMarkingField;

        [System.Xml.Serialization.XmlElement("ProductMatrixItem", Order=0)]
        public ProductMatrixItemType[] ProductMatrixItem
        {
            get
            {
                return this.productMatrixItemField;
            }
            set
            {
                this.productMatrixItemField = value;
                this.RaisePropertyChanged("ProductMatrixItem");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool modificationRestrictedPrice
        {
            get
            {
                return this.modificationRestrictedPriceField;
            }
            set
            {
                this.modificationRestrictedPriceField = value;
                this.RaisePropertyChanged("modificationRestrictedPrice");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool modificationRestrictedDistribution
        {
            get
            {
                return this.modificationRestrictedDistributionField;
            }
            set
            {
                this.modificationRestrictedDistributionField = value;
                this.RaisePropertyChanged("modificationRestrictedDistribution");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool modificationRestrictedLimitation
        {
            get
            {
                return this.modificationRestrictedLimitationField;
            }
            set
            {
                this.modificationRestrictedLimitationField = value;
                this.RaisePropertyChanged("modificationRestrictedLimitation");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool modificationRestrictedBuckingCriteria
        {
            get
            {
                return this.modificationRestrictedBuckingCriteriaField;
            }
            set
            {
                this.modificationRestrictedBuckingCriteriaField = value;
                this.RaisePropertyChanged("modificationRestrictedBuckingCriteria");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool modificationRestrictedLogColorMarking
        {
            get
            {
                return this.modificationRestrictedLogColorMarkingField;
            }
            set
            {
                this.modificationRestrictedLogColorMarkingField = value;
                this.RaisePropertyChanged("modificationRestrictedLogColorMarking");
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
