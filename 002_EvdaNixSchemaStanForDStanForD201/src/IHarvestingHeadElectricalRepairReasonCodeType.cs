/*
 * Lists seven harvesting head electrical repair codes, from Notdefined at 0 to Miscellaneous at 6.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public enum IHarvestingHeadElectricalRepairReasonCodeType {
        Notdefined,
        Harnesses,
        Controls,
        Buckingcomputer,
        Sensor,
        Solenoide,
        Miscellaneous,
    }
}
