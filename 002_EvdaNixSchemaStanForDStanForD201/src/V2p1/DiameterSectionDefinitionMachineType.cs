namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class DiameterSectionDefinitionMachineType : DiameterSectionDefinitionType, IDiameterSectionDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.IDiameterSectionDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.IDiameterSectionDefinitionType, IDiameterSectionDefinitionType {
        
        private string diameterSectionKeyField;

        private string speciesGroupKeyField;


        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string DiameterSectionKey {
            get {
                return this.diameterSectionKeyField;
            }
            set {
                this.diameterSectionKeyField = value;
                this.RaisePropertyChanged("DiameterSectionKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string SpeciesGroupKey {
            get {
                return this.speciesGroupKeyField;
            }
            set {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
            }
        }
    }
}
