namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ProductMatrixType : EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductMatrixType, IProductMatrixType, System.ComponentModel.INotifyPropertyChanged {
        private ProductMatrixItemType[] productMatrixItemField;

        private bool modificationRestrictedPriceField;

        private bool modificationRestrictedDistributionField;

        private bool modificationRestrictedLimitationField;

        private bool modificationRestrictedBuckingCriteriaField;

        private bool modificationRestrictedLogColorMarkingField;

        IProductMatrixItemType[] IProductMatrixType.ProductMatrixItem { get => ProductMatrixItem; set => ProductMatrixItem = value as ProductMatrixItemType[] ?? (value == null ? null : System.Array.ConvertAll(value, item => item as ProductMatrixItemType)); }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductMatrixItem", Order=0)]
        public ProductMatrixItemType[] ProductMatrixItem {
            get {
                return this.productMatrixItemField;
            }
            set {
                this.productMatrixItemField = value;
                this.RaisePropertyChanged("ProductMatrixItem");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool modificationRestrictedPrice {
            get {
                return this.modificationRestrictedPriceField;
            }
            set {
                this.modificationRestrictedPriceField = value;
                this.RaisePropertyChanged("modificationRestrictedPrice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool modificationRestrictedDistribution {
            get {
                return this.modificationRestrictedDistributionField;
            }
            set {
                this.modificationRestrictedDistributionField = value;
                this.RaisePropertyChanged("modificationRestrictedDistribution");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool modificationRestrictedLimitation {
            get {
                return this.modificationRestrictedLimitationField;
            }
            set {
                this.modificationRestrictedLimitationField = value;
                this.RaisePropertyChanged("modificationRestrictedLimitation");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool modificationRestrictedBuckingCriteria {
            get {
                return this.modificationRestrictedBuckingCriteriaField;
            }
            set {
                this.modificationRestrictedBuckingCriteriaField = value;
                this.RaisePropertyChanged("modificationRestrictedBuckingCriteria");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool modificationRestrictedLogColorMarking {
            get {
                return this.modificationRestrictedLogColorMarkingField;
            }
            set {
                this.modificationRestrictedLogColorMarkingField = value;
                this.RaisePropertyChanged("modificationRestrictedLogColorMarking");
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
