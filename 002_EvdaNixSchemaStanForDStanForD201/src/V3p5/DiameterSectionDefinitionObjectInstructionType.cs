namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DiameterSectionDefinitionObjectInstructionType : DiameterSectionDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDiameterSectionDefinitionObjectInstructionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID, IDiameterSectionDefinitionObjectInstructionType {
        V2p1.IUserIDType V2p1.IDiameterSectionDefinitionObjectInstructionType.SpeciesGroupUserID
        {
            get { return SpeciesGroupUserID; }
            set { SpeciesGroupUserID = value as UserIDType; }
        }
        
        private UserIDType speciesGroupUserIDField;

        V2p1.IUserIDType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID.SpeciesGroupUserID {
            get {
                return this.SpeciesGroupUserID;
            }
            set {
                this.SpeciesGroupUserID = value as UserIDType;
            }
        }
        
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
