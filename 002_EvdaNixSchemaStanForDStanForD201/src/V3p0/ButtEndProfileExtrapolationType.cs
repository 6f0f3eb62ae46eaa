using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ButtEndProfileExtrapolationType : object, IButtEndProfileExtrapolationType, System.ComponentModel.INotifyPropertyChanged {
        
        private string referenceHeightField;
        
        private ExtrapolationCoefficientType[] buttEndProfileExtrapolationTableField;
        
        private ButtEndProfileExtrapolationFunctionType buttEndProfileExtrapolationFunctionField;
        
        private ButtEndProfileExtrapolationMethodType buttEndProfileExtrapolationMethodField;
        
        private bool modificationRestrictedField;
        
        IExtrapolationCoefficientType[] EvdaNix.Schema.StanForD.StanForD2010.IButtEndProfileExtrapolationType.ButtEndProfileExtrapolationTable
        {
            get => ButtEndProfileExtrapolationTable;
            set => ButtEndProfileExtrapolationTable = value as ExtrapolationCoefficientType[];
        }

        IButtEndProfileExtrapolationFunctionType EvdaNix.Schema.StanForD.StanForD2010.IButtEndProfileExtrapolationType.ButtEndProfileExtrapolationFunction
        {
            get => ButtEndProfileExtrapolationFunction;
            set => ButtEndProfileExtrapolationFunction = value as ButtEndProfileExtrapolationFunctionType;
        }

        IButtEndProfileExtrapolationMethodType EvdaNix.Schema.StanForD.StanForD2010.IButtEndProfileExtrapolationType.buttEndProfileExtrapolationMethod
        {
            get => Transform.To(this.buttEndProfileExtrapolationMethod);
            set => this.buttEndProfileExtrapolationMethod = Transform.To(value);
        }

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
