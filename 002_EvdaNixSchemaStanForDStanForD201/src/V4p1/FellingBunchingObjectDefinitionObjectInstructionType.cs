namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class FellingBunchingObjectDefinitionObjectInstructionType : ObjectDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IFellingBunchingObjectDefinitionObjectInstructionType, IFellingBunchingObjectDefinitionObjectInstructionType, IObjectDefinitionType, ICommonObjectDefinitionType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IObjectDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICommonObjectDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonObjectDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasObjectUserID, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasRealEstateIDObject, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasRealEstateIDObject {
        
        private string[] speciesGroupUserIDField;
        
        private string[] volumeTableUserIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupUserID", Order=0)]
        public string[] SpeciesGroupUserID {
            get {
                return this.speciesGroupUserIDField;
            }
            set {
                this.speciesGroupUserIDField = value;
                this.RaisePropertyChanged("SpeciesGroupUserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("VolumeTableUserID", Order=1)]
        public string[] VolumeTableUserID {
            get {
                return this.volumeTableUserIDField;
            }
            set {
                this.volumeTableUserIDField = value;
                this.RaisePropertyChanged("VolumeTableUserID");
            }
        }
    }
}
