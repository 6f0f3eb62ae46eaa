/*
 * Holds a decimal latitude value with its North or South category.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface ILatitudeType {
        ILatitudeCategoryType latitudeCategory {get; set;}
        decimal Value {get; set;}
    }
}
