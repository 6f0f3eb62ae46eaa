namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ClassifiedProductDefinitionProductInstructionType : ProductDefinitionWithDetailsType {
        
        private UserIDType speciesGroupUserIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType SpeciesGroupUserID {
            get {
                return this.speciesGroupUserIDField;
            }
            set {
                this.speciesGroupUserIDField = value;
                this.RaisePropertyChanged("SpeciesGroupUserID");
            }
        }
    }
}
