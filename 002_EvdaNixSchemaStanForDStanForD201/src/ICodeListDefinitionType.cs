/*
 * Extends the common code list definition with an unsigned 64-bit key.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface ICodeListDefinitionType : ICommonCodeListDefinitionType {
        ulong CodeListKey {get; set;}
    }
}
