/*
 * Defines a stem type by its code and name, both held as strings.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IStemTypeDefinitionType {
        
        string StemTypeCode {
            get;
            set;
        }
        
        string StemTypeName {
            get;
            set;
        }
    }
}
