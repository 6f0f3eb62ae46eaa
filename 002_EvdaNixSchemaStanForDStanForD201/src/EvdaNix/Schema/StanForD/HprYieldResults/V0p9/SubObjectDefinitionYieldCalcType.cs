namespace EvdaNix.Schema.StanForD.HprYieldResults.V0p9 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class SubObjectDefinitionYieldCalcType : SubObjectDefinitionType {
        
        private string calculationAreaKeyField;
        
        private hprYieldResultsType calculationAreaResultsField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string CalculationAreaKey {
            get {
                return this.calculationAreaKeyField;
            }
            set {
                this.calculationAreaKeyField = value;
                this.RaisePropertyChanged("CalculationAreaKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public hprYieldResultsType CalculationAreaResults {
            get {
                return this.calculationAreaResultsField;
            }
            set {
                this.calculationAreaResultsField = value;
                this.RaisePropertyChanged("CalculationAreaResults");
            }
        }
    }
}
