namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class CuttingWindowDefinitionType : System.ComponentModel.INotifyPropertyChanged, ICuttingWindowDefinitionType {
        
        private string lowerLengthLimitField;
        
        private string upperLengthLimitField;
        
        private bool modificationRestrictedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="integer")]
        public string LowerLengthLimit {
            get {
                return this.lowerLengthLimitField;
            }
            set {
                this.lowerLengthLimitField = value;
                this.RaisePropertyChanged("LowerLengthLimit");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="integer")]
        public string UpperLengthLimit {
            get {
                return this.upperLengthLimitField;
            }
            set {
                this.upperLengthLimitField = value;
                this.RaisePropertyChanged("UpperLengthLimit");
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class LengthDistributionDefinitionType : System.ComponentModel.INotifyPropertyChanged, ILengthDistributionDefinitionType {
        
        private bool distributionAllowedField;
        
        private DistributionCategoryType distributionCategoryField;
        
        private decimal mAXDeviationField;
        
        private bool distributionWithinProductField;
        
        private bool modificationRestrictedField;

        IDistributionCategoryType ILengthDistributionDefinitionType.DistributionCategory { get => Transform.To(DistributionCategory); set => DistributionCategory = Transform.To(value); }

        public static LengthDistributionDefinitionType GetDefault() => new LengthDistributionDefinitionType();
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class LimitationDefinitionType : System.ComponentModel.INotifyPropertyChanged, ILimitationDefinitionType {
        
        private LimitationCategoryType limitationCategoryField;
        
        private LimitationResultType limitationResultField;
        
        private bool modificationRestrictedField;

        ILimitationCategoryType ILimitationDefinitionType.LimitationCategory { get => Transform.To(LimitationCategory); set => LimitationCategory = Transform.To(value); }
        ILimitationResultType ILimitationDefinitionType.LimitationResult { get => Transform.To(LimitationResult); set => LimitationResult = Transform.To(value); }

        public static LimitationDefinitionType GetDefault() => new LimitationDefinitionType();
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LimitationCategoryType LimitationCategory {
            get {
                return this.limitationCategoryField;
            }
            set {
                this.limitationCategoryField = value;
                this.RaisePropertyChanged("LimitationCategory");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LimitationResultType LimitationResult {
            get {
                return this.limitationResultField;
            }
            set {
                this.limitationResultField = value;
                this.RaisePropertyChanged("LimitationResult");
            }
        }
        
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
