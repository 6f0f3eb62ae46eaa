/*
 * Names the compression category and the compression software as a string.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface ICompressionType {
        ICompressionCategoryType CompressionCategory {get; set;}

        string CompressionSoftware {get; set;}
    }
}
