/*
 * Defines one species by its name and its user ID, both held as strings.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface ISpeciesDefinitionType {
        
        string SpeciesName {
            get;
            set;
        }
        
        string SpeciesUserID {
            get;
            set;
        }
    }
}
