/*
 * Holds diameter limits for the top and butt, the top position and the diameter classes.
 * modificationRestricted is get-only here, while other interfaces declare it with get and set.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IDiameterDefinitionType {
        IDiameterClassesType DiameterClasses {get; set;}
        string DiameterMINTop {get; set;}
        string DiameterMAXButt {get; set;}
        string DiameterTopPosition {get; set;}
        bool modificationRestricted {get; }
    }
}
