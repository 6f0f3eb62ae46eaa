/*
 * Holds a common species group definition: its name, logging organisation, modification date and
 * stem type definitions. It also inherits the user ID, info, version and extension contracts.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface ICommonSpeciesGroupDefinitionType : IHasExtension, IHasSpeciesGroupUserID, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion {
        ILoggingOrganisationType LoggingOrganisation {get; set;}
        
        IModificationDateType SpeciesGroupModificationDate {get; set;}
        
        string SpeciesGroupName {get; set;}

        /// <summary>
        /// One species group can carry several stem type definitions.
        /// </summary>
        IStemTypeDefinitionType[] StemTypeDefinition {get; set;}
   }
}
