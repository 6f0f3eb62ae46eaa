namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class LengthClassType : ILengthClassType, System.ComponentModel.INotifyPropertyChanged {
        
        private string lengthClassLowerLimitField;
        
        private string lengthClassMarginField;
        
        private LongTimberDefinitionType longTimberDefinitionField;

        ILongTimberDefinitionType ILengthClassType.LongTimberDefinition { get => LongTimberDefinition; set => LongTimberDefinition = value as LongTimberDefinitionType; }

        public static LengthClassType GetDefault() => new LengthClassType() {
            LengthClassLowerLimit = Default.LengthClassType.LengthClassLowerLimit,
            LengthClassMargin = Default.LengthClassType.LengthClassMargin
        };
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string LengthClassLowerLimit {
            get {
                return this.lengthClassLowerLimitField;
            }
            set {
                this.lengthClassLowerLimitField = value;
                this.RaisePropertyChanged("LengthClassLowerLimit");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string LengthClassMargin {
            get {
                return this.lengthClassMarginField;
            }
            set {
                this.lengthClassMarginField = value;
                this.RaisePropertyChanged("LengthClassMargin");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public LongTimberDefinitionType LongTimberDefinition {
            get {
                return this.longTimberDefinitionField;
            }
            set {
                this.longTimberDefinitionField = value;
                this.RaisePropertyChanged("LongTimberDefinition");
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
