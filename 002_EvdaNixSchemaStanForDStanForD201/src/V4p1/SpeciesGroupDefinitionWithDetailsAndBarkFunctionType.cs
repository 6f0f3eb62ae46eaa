namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionSpeciesGroupInstructionType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class SpeciesGroupDefinitionWithDetailsAndBarkFunctionType : SpeciesGroupDefinitionWithDetailsType {
        
        private BarkFunctionType[] barkFunctionField;
        
        [System.Xml.Serialization.XmlElementAttribute("BarkFunction", IsNullable=true, Order=0)]
        public BarkFunctionType[] BarkFunction {
            get {
                return this.barkFunctionField;
            }
            set {
                this.barkFunctionField = value;
                this.RaisePropertyChanged("BarkFunction");
            }
        }
    }
}
