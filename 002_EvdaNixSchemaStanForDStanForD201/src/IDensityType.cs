/*
 * Holds a decimal density value tagged with its density category.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public partial interface IDensityType {
        IDensityCategoryType densityCategory {get; set;}

        decimal Value {get; set;}
    }
}
