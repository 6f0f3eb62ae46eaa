/*
 * Groups the two extrapolation forms, a coefficient table and a parameter function, with a method
 * enum naming which of them applies, or Both. The reference height is kept as a string.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IButtEndProfileExtrapolationType {
        string ReferenceHeight {get; set;}

        IExtrapolationCoefficientType[] ButtEndProfileExtrapolationTable {get; set;}
        
        IButtEndProfileExtrapolationFunctionType ButtEndProfileExtrapolationFunction {get; set;}
        
        IButtEndProfileExtrapolationMethodType buttEndProfileExtrapolationMethod {get; set;}
    }
}
