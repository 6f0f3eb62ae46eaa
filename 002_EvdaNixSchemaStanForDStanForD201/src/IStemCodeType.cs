/*
 * Stem code text Value paired with a modificationRestricted flag.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IStemCodeType {
        
        bool modificationRestricted {
            get;
            set;
        }
        
        string Value {
            get;
            set;
        }
    }
}
