/*
 * Lists thirteen carrier electrical repair codes, numbered implicitly from Notdefined at 0 to
 * Fireextinguisher at 12. Inserting a member shifts every later number.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public enum ICarrierElectricalRepairReasonCodeType {
        Notdefined,
        Alternator,
        Starter,
        Harnesses,
        Electricalconnectionbox,
        Instruments,
        Workinglights,
        Controls,
        Sensors,
        Solenoide,
        Chairequipment,
        Communicationequipment,
        Fireextinguisher,
    }
}
