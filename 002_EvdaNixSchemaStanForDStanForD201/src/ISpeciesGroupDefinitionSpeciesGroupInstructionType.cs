/*
 * The species group definition used inside a species group instruction; it inherits the detailed
 * group settings and adds the array of species in the group.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    using System.Xml.Serialization;
    
    public partial interface ISpeciesGroupDefinitionSpeciesGroupInstructionType : ISpeciesGroupDefinitionWithDetailsType, ICommonSpeciesGroupDefinitionType, IHasExtension, IHasSpeciesGroupUserID, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion {
        
        ISpeciesDefinitionType[] SpeciesDefinition {
            get;
            set;
        }
    }
}
