/*
 * Lists eight harvesting head hydraulics repair codes, numbered 0 to 7. Chaintensioner is 6 here.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public enum IHarvestingHeadHydraulicsRepairReasonCodeType {
        Notdefined,
        Pipeshoses,
        Valves,
        Hydrauliccylinder,
        Sawmotor,
        Feedrollermotor,
        Chaintensioner,
        Miscellaneous,
    }
}
