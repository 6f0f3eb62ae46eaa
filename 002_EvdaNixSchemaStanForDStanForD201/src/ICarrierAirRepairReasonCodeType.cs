/*
 * Lists the carrier air repair codes. Notdefined is first, so it is the zero default.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public enum ICarrierAirRepairReasonCodeType {
        Notdefined,
        Compressor,
        Valves,
        Pipes,
        Antifreezecoolantequipment,
        Miscellaneous,
    }
}
