/*
 * Holds a DBH height string together with its modificationRestricted flag.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IDBHHeightType {
        bool modificationRestricted {get; set;}
        string Value {get; set;}
    }
}
