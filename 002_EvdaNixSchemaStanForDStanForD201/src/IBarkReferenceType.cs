/*
 * Links a bark function to a species group through two user ID strings.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IBarkReferenceType {
        string BarkFunctionUserID {get; set;}

        string SpeciesGroupUserID {get; set;}
    }
}
