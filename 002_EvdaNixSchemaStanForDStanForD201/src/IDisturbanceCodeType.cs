/*
 * Lists six disturbance codes numbered 0 to 5, with Miscellaneousother as the default.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public enum IDisturbanceCodeType {
        Miscellaneousother,
        Planningfollowup,
        Machinestuck,
        Weather,
        Orderedstop,
        Administrationtelephone,
    }
}
