/*
 * Lists sixteen carrier mechanical repair codes, numbered from Notdefined at 0 to Miscellaneous at
 * 15. Fireextinguisher here is a separate member from the one in the electrical enum, with a
 * different number.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public enum ICarrierMechanicalRepairReasonCodeType {
        Notdefined,
        Frame,
        Hitchoscillationjoint,
        Frontaxle,
        Rearaxle,
        Bogies,
        Tracksandchains,
        Brakesystem,
        Dieselengine,
        Gearbox,
        Fuelsystem,
        Cab,
        Seat,
        Fireextinguisher,
        Engineheater,
        Miscellaneous,
    }
}
