/*
 * Lists thirteen harvesting head mechanical repair codes, from Notdefined at 0 through
 * Miscellaneous at 12. Chaintensioner is 7 here but 6 in the hydraulics enum, so the two do not
 * share numbers.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public enum IHarvestingHeadMechanicalRepairReasonCodeType {
        Notdefined,
        Frame,
        Guarding,
        Feedrollerarms,
        Feedroller,
        Delimbingknives,
        Sawunit,
        Chaintensioner,
        Chainlubrication,
        Measuringdevices,
        Colormarking,
        Stumptreatment,
        Miscellaneous,
    }
}
