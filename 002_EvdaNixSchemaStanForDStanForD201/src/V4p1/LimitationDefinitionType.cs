namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LimitationDefinitionType : object, System.ComponentModel.INotifyPropertyChanged, ILimitationDefinitionType {
        
        private LimitationCategoryType limitationCategoryField;
        
        private LimitationResultType limitationResultField;
        
        private bool modificationRestrictedField;

        ILimitationCategoryType ILimitationDefinitionType.LimitationCategory { get => Transform.To(LimitationCategory); set => LimitationCategory = Transform.To(value); }
        ILimitationResultType ILimitationDefinitionType.LimitationResult { get => Transform.To(LimitationResult); set => LimitationResult = Transform.To(value); }
        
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

        public static LimitationDefinitionType GetDefault() => new LimitationDefinitionType();
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
