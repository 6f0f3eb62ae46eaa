/*
 * Gives the length of unutilized time attributed to one unutilized time category.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface ICombinedUnutilizedTimeType {
        IUnutilizedTimeCategoryType UnutilizedTimeCategory {get; set;}

        string TimeLength {get; set;}
    }
}
