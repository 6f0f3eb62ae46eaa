/*
 * Gives a species group presentation order, held as a string.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IHasSpeciesGroupPresentationOrder {
        string SpeciesGroupPresentationOrder { get; set; }
    }
}
