/*
 * Defines a cutting window by lower and upper length limit strings, with a modificationRestricted
 * flag.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface ICuttingWindowDefinitionType {
        string LowerLengthLimit {get; set;}
        string UpperLengthLimit {get; set;}
        bool modificationRestricted {get; set;}
    }
}
