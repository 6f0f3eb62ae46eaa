/*
 * Pairs a reference diameter Value with its referenceDiameterHeight, and holds both as strings.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IReferenceDiameterType {
        
        string referenceDiameterHeight {
            get;
            set;
        }

        string Value {
            get;
            set;
        }
    }
}
