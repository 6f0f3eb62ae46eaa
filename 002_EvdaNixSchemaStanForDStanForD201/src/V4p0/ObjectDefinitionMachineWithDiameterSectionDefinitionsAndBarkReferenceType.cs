using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ObjectDefinitionMachineWithDiameterSectionDefinitionsAndBarkReferenceType : ObjectDefinitionMachineWithDiameterSectionDefinitionsType {
        
        private BarkReferenceType[] barkReferenceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BarkReference", Order=0)]
        public BarkReferenceType[] BarkReference {
            get {
                return this.barkReferenceField;
            }
            set {
                this.barkReferenceField = value;
                this.RaisePropertyChanged("BarkReference");
            }
        }}
}
