/*
 * Holds an info text string with a modificationRestricted flag.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IInfoType {
        bool modificationRestricted {get; set;}
        string Value {get; set;}
    }
}
