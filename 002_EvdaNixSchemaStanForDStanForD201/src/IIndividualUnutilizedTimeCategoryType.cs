/*
 * Holds an individual unutilized time category string with its category name.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IIndividualUnutilizedTimeCategoryType {
        string individualUnutilizedTimeCategoryName {get; set;}
        string Value {get; set;}
    }
}
