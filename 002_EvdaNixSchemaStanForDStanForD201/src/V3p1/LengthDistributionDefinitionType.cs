namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class LengthDistributionDefinitionType : object, System.ComponentModel.INotifyPropertyChanged, StanForD2010.ILengthDistributionDefinitionType {
        IDistributionCategoryType StanForD2010.ILengthDistributionDefinitionType.DistributionCategory { get => Transform.To(DistributionCategory); set => DistributionCategory = Transform.To(value); }

        private bool distributionAllowedField;
        
        private DistributionCategoryType distributionCategoryField;
        
        private decimal mAXDeviationField;
        
        private bool distributionWithinProductField;
        
        private bool modificationRestrictedField;
        
        public static LengthDistributionDefinitionType GetDefault() => new LengthDistributionDefinitionType();
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool DistributionAllowed {
            get {
                return this.distributionAllowedField;
            }
            set {
                this.distributionAllowedField = value;
                this.RaisePropertyChanged("DistributionAllowed");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DistributionCategoryType DistributionCategory {
            get {
                return this.distributionCategoryField;
            }
            set {
                this.distributionCategoryField = value;
                this.RaisePropertyChanged("DistributionCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal MAXDeviation {
            get {
                return this.mAXDeviationField;
            }
            set {
                this.mAXDeviationField = value;
                this.RaisePropertyChanged("MAXDeviation");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool DistributionWithinProduct {
            get {
                return this.distributionWithinProductField;
            }
            set {
                this.distributionWithinProductField = value;
                this.RaisePropertyChanged("DistributionWithinProduct");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
