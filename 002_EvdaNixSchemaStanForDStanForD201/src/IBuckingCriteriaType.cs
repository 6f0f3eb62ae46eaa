/*
 * Lists four bucking criteria, from no limit to manual-only bucking. The members are implicitly
 * numbered 0 to 3, so an unset field reads as Nolimit, the least restrictive case.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public enum IBuckingCriteriaType {
        
        
        Nolimit,
        
        
        Forbiddentobuckthelogevenmanually,
        
        
        Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed,
        
        
        Onlylogsbuckedmanuallyallowed,
    }
}
