/*
 * Enum of four auditor categories; Thirdparty is zero and so the default value.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public enum IAuditorCategoryType {
        Thirdparty,
        LoggingOrganisation,
        LoggingContractor,
        Other,
    }
}
