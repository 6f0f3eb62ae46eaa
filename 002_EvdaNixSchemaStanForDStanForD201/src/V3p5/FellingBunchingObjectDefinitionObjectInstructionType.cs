namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    using System.Xml.Serialization;
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class FellingBunchingObjectDefinitionObjectInstructionType : ObjectDefinitionType, IFellingBunchingObjectDefinitionObjectInstructionType {
        
        private UserIDType[] speciesGroupUserIDField;
        
        private string[] volumeTableUserIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupUserID", Order=0)]
        public UserIDType[] SpeciesGroupUserID {
            get {
                return this.speciesGroupUserIDField;
            }
            set {
                this.speciesGroupUserIDField = value;
                this.RaisePropertyChanged("SpeciesGroupUserID");
            }
        }
        
        /// <remarks/>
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
