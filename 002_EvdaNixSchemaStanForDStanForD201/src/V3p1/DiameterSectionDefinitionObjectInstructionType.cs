#pragma warning disable 1591

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DiameterSectionDefinitionObjectInstructionType : DiameterSectionDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDiameterSectionDefinitionObjectInstructionType, IDiameterSectionDefinitionObjectInstructionType, IDiameterSectionDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDiameterSectionDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID, IHasSpeciesGroupUserID {
        V2p1.IUserIDType V2p1.IDiameterSectionDefinitionObjectInstructionType.SpeciesGroupUserID { get => SpeciesGroupUserID; set => SpeciesGroupUserID = value as UserIDType; }

        private UserIDType speciesGroupUserIDField;
        
        V2p1.IUserIDType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID.SpeciesGroupUserID {
            get => SpeciesGroupUserID;
            set => SpeciesGroupUserID = value as UserIDType;
        }
        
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

#pragma warning restore 1591
