/*
 * Describes a disturbance by a manufacturer code object.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IDisturbanceType {
        IManufacturerCodeType DisturbanceManufacturerCode {get; set;}
    }
}
