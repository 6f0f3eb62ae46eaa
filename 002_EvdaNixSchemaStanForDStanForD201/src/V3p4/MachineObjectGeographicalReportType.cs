namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    using System.Xml.Serialization;

    /// <summary>
    /// Is used for communication with a central information system in a machine. Consists of the following
    /// entities: Machine, HeaderData, TransferDefinition and ObjectDefinition.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MachineObjectGeographicalReportType : MachineWithHeadType {
        
        private ObjectDefinitionObjectGeographicalReportType[] objectDefinitionField;
        
        /// <summary>
        /// Entity of object identification for the machine, contains Object, SubObject, ObjectReport and
        /// SubObjectSummary.
        /// </summary>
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
