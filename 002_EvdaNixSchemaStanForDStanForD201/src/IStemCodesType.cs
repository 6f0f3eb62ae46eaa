/*
 * Collects species group stem codes in an array and applies a single modificationRestricted flag
 * to the whole set.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    using System.Xml.Serialization;
    
    public partial interface IStemCodesType {
        
        IStemCodeSpeciesGroupDefinitionType[] StemCode {
            get;
            set;
        }

        bool modificationRestricted {
            get;
            set;
        }
    }
}
