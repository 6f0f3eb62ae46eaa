namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ClassifiedProductDefinitionProductInstructionType : ProductDefinitionWithDetailsType, StanForD2010.IClassifiedProductDefinitionProductInstructionType {
        
        private UserIDType speciesGroupUserIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType SpeciesGroupUserID {
            get {
                return speciesGroupUserIDField;
            }
            set {
                speciesGroupUserIDField = value;
                RaisePropertyChanged("SpeciesGroupUserID");
            }
        }
    }
}
