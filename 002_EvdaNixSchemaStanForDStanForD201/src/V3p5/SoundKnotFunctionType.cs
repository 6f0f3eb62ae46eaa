namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class SoundKnotFunctionType : ISoundKnotFunctionType, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal constantAField;
        
        private decimal factorBField;
        
        private decimal factorCField;
        
        private decimal toleranceDField;
        
        private string soundKnotFunctionGradeField;
        
        private string[] gradeIncludedField;
        
        private bool modificationRestrictedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal ConstantA {
            get {
                return this.constantAField;
            }
            set {
                this.constantAField = value;
                this.RaisePropertyChanged("ConstantA");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal FactorB {
            get {
                return this.factorBField;
            }
            set {
                this.factorBField = value;
                this.RaisePropertyChanged("FactorB");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal FactorC {
            get {
                return this.factorCField;
            }
            set {
                this.factorCField = value;
                this.RaisePropertyChanged("FactorC");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal ToleranceD {
            get {
                return this.toleranceDField;
            }
            set {
                this.toleranceDField = value;
                this.RaisePropertyChanged("ToleranceD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=4)]
        public string SoundKnotFunctionGrade {
            get {
                return this.soundKnotFunctionGradeField;
            }
            set {
                this.soundKnotFunctionGradeField = value;
                this.RaisePropertyChanged("SoundKnotFunctionGrade");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GradeIncluded", DataType="positiveInteger", Order=5)]
        public string[] GradeIncluded {
            get {
                return this.gradeIncludedField;
            }
            set {
                this.gradeIncludedField = value;
                this.RaisePropertyChanged("GradeIncluded");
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
