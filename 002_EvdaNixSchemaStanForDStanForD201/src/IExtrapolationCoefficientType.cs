/*
 * Holds one decimal coefficient of the extrapolation table, addressed by diameter class and
 * distance class.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IExtrapolationCoefficientType {
        string diameterClass {get; set;}

        string distanceClass {get; set;}

        decimal Value {get; set;}
    }
}
