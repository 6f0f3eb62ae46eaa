/*
 * Holds common code list metadata: an info text, a version string and a modification date.
 * ICodeListDefinitionType extends it with a key.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    using System;
    
    public partial interface ICommonCodeListDefinitionType {
        string CodeListInfo {get; set;}

        string codeListVersion {get; set;}

        DateTime CodeListModificationDate {get; set;}
    }
}
