namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{

#pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ButtEndProfileExtrapolationType : EvdaNix.Schema.StanForD.StanForD2010.V3p0.IButtEndProfileExtrapolationType, IButtEndProfileExtrapolationType, System.ComponentModel.INotifyPropertyChanged {
        
        private string referenceHeightField;
        
        private ExtrapolationCoefficientType[] buttEndProfileExtrapolationTableField;
        
        private ButtEndProfileExtrapolationFunctionType buttEndProfileExtrapolationFunctionField;
        
        private ButtEndProfileExtrapolationMethodType buttEndProfileExtrapolationMethodField;
        
        private bool modificationRestrictedField;

        IExtrapolationCoefficientType[] IButtEndProfileExtrapolationType.ButtEndProfileExtrapolationTable
        {
            get => ButtEndProfileExtrapolationTable;
            set => ButtEndProfileExtrapolationTable = value as ExtrapolationCoefficientType[];
        }

        IButtEndProfileExtrapolationFunctionType IButtEndProfileExtrapolationType.ButtEndProfileExtrapolationFunction
        {
            get => ButtEndProfileExtrapolationFunction;
            set => ButtEndProfileExtrapolationFunction = value as ButtEndProfileExtrapolationFunctionType;
        }

        IButtEndProfileExtrapolationMethodType IButtEndProfileExtrapolationType.buttEndProfileExtrapolationMethod
        {
            get => Transform.To(this.buttEndProfileExtrapolationMethod);
            set => this.buttEndProfileExtrapolationMethod = Transform.To(value);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string ReferenceHeight {
            get {
                return this.referenceHeightField;
            }
            set {
                this.referenceHeightField = value;
                this.RaisePropertyChanged("ReferenceHeight");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ExtrapolationCoefficient", IsNullable=false)]
        public ExtrapolationCoefficientType[] ButtEndProfileExtrapolationTable {
            get {
                return this.buttEndProfileExtrapolationTableField;
            }
            set {
                this.buttEndProfileExtrapolationTableField = value;
                this.RaisePropertyChanged("ButtEndProfileExtrapolationTable");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ButtEndProfileExtrapolationFunctionType ButtEndProfileExtrapolationFunction {
            get {
                return this.buttEndProfileExtrapolationFunctionField;
            }
            set {
                this.buttEndProfileExtrapolationFunctionField = value;
                this.RaisePropertyChanged("ButtEndProfileExtrapolationFunction");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ButtEndProfileExtrapolationMethodType buttEndProfileExtrapolationMethod {
            get {
                return this.buttEndProfileExtrapolationMethodField;
            }
            set {
                this.buttEndProfileExtrapolationMethodField = value;
                this.RaisePropertyChanged("buttEndProfileExtrapolationMethod");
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
