/*
 * Attaches a stem diameters object to the implementing type.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IHasStemDiameters {
        IStemDiametersType StemDiameters {get; set;}
    }
}
