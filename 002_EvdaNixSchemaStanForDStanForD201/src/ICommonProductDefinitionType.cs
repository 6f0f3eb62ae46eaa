/*
 * Holds a common product definition: a logging organisation, one buyer contact, an array of
 * destination contacts and a stem type code, along with the inherited product info, version and
 * extension.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface ICommonProductDefinitionType : IProductDefinitionItemType, IHasExtension, IHasProductInfo, IHasProductVersion {
        ILoggingOrganisationType LoggingOrganisation {get; set;}
        
        IContactInformationType ProductBuyer {get; set;}
        
        IContactInformationType[] ProductDestination {get; set;}

        string StemTypeCode {get; set;}
    }
}
