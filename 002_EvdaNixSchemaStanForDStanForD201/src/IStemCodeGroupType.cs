/*
 * Groups stem codes under nature, culture, special harvesting or other.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    public enum IStemCodeGroupType {
        
        Nature,
        
        Culture,
        
        Specialharvesting,
        
        Other,
    }
}
