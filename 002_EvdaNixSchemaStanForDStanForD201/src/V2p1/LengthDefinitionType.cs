namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class LengthDefinitionType : ILengthDefinitionType, System.ComponentModel.INotifyPropertyChanged {
        public static LengthDefinitionType GetDefault() => new LengthDefinitionType() {
            LengthClass = new[] { LengthClassType.GetDefault() },
            LengthClassMAX = Default.LengthDefinitionType.LengthClassMAX
        };

        
        private LengthClassAdjustmentType lengthClassAdjustmentField;
        
        private LengthClassType[] lengthClassField;
        
        private string lengthClassMAXField;
        
        private bool modificationRestrictedField;

        ILengthClassAdjustmentType ILengthDefinitionType.LengthClassAdjustment { get => Transform.To(LengthClassAdjustment); set => LengthClassAdjustment = Transform.To(value); }
        ILengthClassType[] ILengthDefinitionType.LengthClass { get => LengthClass; set => LengthClass = value as LengthClassType[]; }

        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LengthClassAdjustmentType LengthClassAdjustment {
            get {
                return this.lengthClassAdjustmentField;
            }
            set {
                this.lengthClassAdjustmentField = value;
                this.RaisePropertyChanged("LengthClassAdjustment");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LengthClass", Order=1)]
        public LengthClassType[] LengthClass {
            get {
                return this.lengthClassField;
            }
            set {
                this.lengthClassField = value;
                this.RaisePropertyChanged("LengthClass");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string LengthClassMAX {
            get {
                return this.lengthClassMAXField;
            }
            set {
                this.lengthClassMAXField = value;
                this.RaisePropertyChanged("LengthClassMAX");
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
