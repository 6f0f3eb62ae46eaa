/*
 * Enum of seven agency roles, numbered zero to six in declaration order.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public enum IAgencyType {
        Buyer,
        ForestOwner,
        LoggingContractor,
        LoggingOrganisation,
        MachineOwner,
        Other,
        Seller,
    }
}
