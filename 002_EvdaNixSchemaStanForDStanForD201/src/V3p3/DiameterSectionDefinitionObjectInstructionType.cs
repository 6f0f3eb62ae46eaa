namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DiameterSectionDefinitionObjectInstructionType : DiameterSectionDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDiameterSectionDefinitionObjectInstructionType, IDiameterSectionDefinitionObjectInstructionType, IDiameterSectionDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDiameterSectionDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID, IHasSpeciesGroupUserID {
        V2p1.IUserIDType V2p1.IDiameterSectionDefinitionObjectInstructionType.SpeciesGroupUserID { get => SpeciesGroupUserID; set => SpeciesGroupUserID = value as UserIDType; }

        
        private UserIDType speciesGroupUserIDField;

        /// <summary>
        /// By this element the DiameterSectionDefinition can be limited to a certain species group
        /// and/or have different diameter section definition dependent on species group.
        /// 
        /// </summary>
        V2p1.IUserIDType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID.SpeciesGroupUserID {
            get { return this.SpeciesGroupUserID; }
            set { this.SpeciesGroupUserID = value as UserIDType; }
        }
        /// <summary>
        /// By this element the DiameterSectionDefinition can be limited to a certain species group
        /// and/or have different diameter section definition dependent on species group.
        /// 
        /// </summary>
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
