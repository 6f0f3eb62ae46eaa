/*
 * Defines a named diameter section with minimum diameter and length strings and an optional usage.
 * DiameterSectionUsageSpecified flags whether the usage is present; without it, the default Buyer
 * would read as set.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IDiameterSectionDefinitionType {
        
        IDiameterSectionUsageType DiameterSectionUsage {get; set;}
        
        bool DiameterSectionUsageSpecified {get; set;}

        string DiameterSectionName {get; set;}
        string MinimumDiameter {get; set;}
        string MinimumLength {get; set;}
    }
}
