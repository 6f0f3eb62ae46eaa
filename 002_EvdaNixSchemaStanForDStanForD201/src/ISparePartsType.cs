/*
 * Describes a spare part by its identity and description, and keeps the number of items as a
 * string rather than as a number.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface ISparePartsType {
        
        string SparePartIdentity {
            get;
            set;
        }
        
        string SparePartDescription {
            get;
            set;
        }
        
        string SparePartsNoOfItems {
            get;
            set;
        }
    }
}
