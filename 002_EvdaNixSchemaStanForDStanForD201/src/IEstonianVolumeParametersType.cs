/*
 * Holds three decimal parameters named ParameterA1, ParameterA2 and ParameterA3.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IEstonianVolumeParametersType {
        decimal ParameterA1 {get; set;}
        decimal ParameterA2 {get; set;}
        decimal ParameterA3 {get; set;}
    }
}
