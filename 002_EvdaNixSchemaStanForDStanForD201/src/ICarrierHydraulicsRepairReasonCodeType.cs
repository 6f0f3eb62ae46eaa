/*
 * Lists nine carrier hydraulics repair codes, from Notdefined at 0 through Miscellaneous at 8.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public enum ICarrierHydraulicsRepairReasonCodeType {
        Notdefined,
        Pump,
        Hydraulicmotor,
        Hosepipe,
        Valves,
        Hydrauliccylinders,
        Controls,
        Filter,
        Miscellaneous,
    }
}
