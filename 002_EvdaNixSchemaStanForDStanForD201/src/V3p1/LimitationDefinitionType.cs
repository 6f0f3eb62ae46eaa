namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class LimitationDefinitionType : object, System.ComponentModel.INotifyPropertyChanged, StanForD2010.ILimitationDefinitionType {
        ILimitationCategoryType StanForD2010.ILimitationDefinitionType.LimitationCategory { get => Transform.To(LimitationCategory); set => LimitationCategory = Transform.To(value); }

        ILimitationResultType StanForD2010.ILimitationDefinitionType.LimitationResult { get => Transform.To(LimitationResult); set => LimitationResult = Transform.To(value); }

        private LimitationCategoryType limitationCategoryField;
        
        private LimitationResultType limitationResultField;
        
        private bool modificationRestrictedField;
        
        public static LimitationDefinitionType GetDefault() => new LimitationDefinitionType();
        
        /// <remarks/>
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
        
        /// <remarks/>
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
