namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class ButtEndProfileExtrapolationFunctionType : 
        IButtEndProfileExtrapolationFunctionType, 
        System.ComponentModel.INotifyPropertyChanged 
    {
        
        private ButtEndProfileExtrapolationFunctionParameterType[] parameterField;

        private ButtEndProfileExtrapolationFunctionCategoryType buttEndProfileExtrapolationFunctionCategoryField;

        IButtEndProfileExtrapolationFunctionParameterType[] IButtEndProfileExtrapolationFunctionType.Parameter
        {
            get => Parameter;
            set => Parameter = value as ButtEndProfileExtrapolationFunctionParameterType[];
        }

        [System.Xml.Serialization.XmlElement("Parameter", Order=0)]
        public ButtEndProfileExtrapolationFunctionParameterType[] Parameter {
            get {
                return this.parameterField;
            }
            set {
                this.parameterField = value;
                this.RaisePropertyChanged("Parameter");
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public ButtEndProfileExtrapolationFunctionCategoryType ButtEndProfileExtrapolationFunctionCategory {
            get {
                return this.buttEndProfileExtrapolationFunctionCategoryField;
            }
            set {
                this.buttEndProfileExtrapolationFunctionCategoryField = value;
                this.RaisePropertyChanged("ButtEndProfileExtrapolationFunctionCategory");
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
