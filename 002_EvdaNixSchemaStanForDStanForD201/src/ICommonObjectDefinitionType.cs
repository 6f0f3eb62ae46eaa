/*
 * Describes a harvesting object: its name, area and contract number, forest owner and auditing
 * organisation contacts, certifications, logging form and logging organisation. It also inherits
 * the object user ID, real estate ID and extension contracts.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface ICommonObjectDefinitionType : IHasExtension, IHasObjectUserID, IHasRealEstateIDObject {
        IContactInformationType AuditingOrganisation {get; set;}
        
        IContractNumberType ContractNumber {get; set;}
        
        IForestCertificationType[] ForestCertification {get; set;}
        
        IContactInformationType ForestOwner {get; set;}
        
        ILoggingFormType LoggingForm {get; set;}
        
        ILoggingOrganisationType LoggingOrganisation {get; set;}
        
        decimal ObjectArea {get; set;}

        /// <summary>
        /// Paired with ObjectArea, a decimal that cannot be null, so an absent area can be told
        /// apart from a real zero.
        /// </summary>
        bool ObjectAreaSpecified {get; set;}
        
        string ObjectName {get; set;}
    }
}
