/*
 * Holds one named decimal parameter of a butt end profile extrapolation function.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IButtEndProfileExtrapolationFunctionParameterType {
        string ParameterName {get; set;}

        decimal ParameterValue {get; set;}
    }
}
