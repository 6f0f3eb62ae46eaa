#pragma warning disable 1591

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class MachineObjectGeographicalReportType : MachineWithHeadType {
        
        private ObjectDefinitionObjectGeographicalReportType[] objectDefinitionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ObjectDefinition", Order=0)]
        public ObjectDefinitionObjectGeographicalReportType[] ObjectDefinition {
            get {
                return this.objectDefinitionField;
            }
            set {
                this.objectDefinitionField = value;
                this.RaisePropertyChanged("ObjectDefinition");
            }
        }
    }
}

#pragma warning restore 1591
