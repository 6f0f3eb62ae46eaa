using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DiameterSectionDefinitionObjectInstructionType : DiameterSectionDefinitionType, V2p1.IDiameterSectionDefinitionObjectInstructionType, IDiameterSectionDefinitionObjectInstructionType, IDiameterSectionDefinitionType, V2p1.IDiameterSectionDefinitionType, V2p1.IHasSpeciesGroupUserID, IHasSpeciesGroupUserID {
        V2p1.IUserIDType V2p1.IDiameterSectionDefinitionObjectInstructionType.SpeciesGroupUserID
        {
            get { return SpeciesGroupUserID; }
            set { SpeciesGroupUserID = value as UserIDType; }
        }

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
        V2p1.IUserIDType V2p1.IHasSpeciesGroupUserID.SpeciesGroupUserID {
            get { return this.SpeciesGroupUserID; }
            set { this.SpeciesGroupUserID = value as UserIDType; }
        }
    }
}
