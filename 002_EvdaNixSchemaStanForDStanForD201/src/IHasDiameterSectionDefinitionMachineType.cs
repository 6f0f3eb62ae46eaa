/*
 * Exposes an array of machine diameter section definitions on the implementing type.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IHasDiameterSectionDefinitionMachineType {
        IDiameterSectionDefinitionMachineType[] DiameterSectionDefinition { get; set; }
    }
}
