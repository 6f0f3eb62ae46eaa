/*
 * Holds the parameter array that makes up a butt end extrapolation function.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IButtEndProfileExtrapolationFunctionType {
        IButtEndProfileExtrapolationFunctionParameterType[] Parameter {get; set;}
    }
}
