/*
 * A bark function item holding seven decimal coefficients named a0, b0, b1, c0, c1, d0 and d1.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public partial interface IConsolidatedFunctionType : IBarkFunctionItemType {
        decimal a0 {get; set;}
        
        decimal b0 {get; set;}
        
        decimal b1 {get; set;}
        
        decimal c0 {get; set;}
        
        decimal c1 {get; set;}
        
        decimal d0 {get; set;}

        decimal d1 {get; set;}
    }
}
