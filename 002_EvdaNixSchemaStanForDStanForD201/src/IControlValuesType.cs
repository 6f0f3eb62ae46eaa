/*
 * A quality-control item that bundles arrays of product definitions, object definitions, control
 * stem settings and quality-control stems.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IControlValuesType : IMachineHarvestingQualityControlItemType {
        IProductDefinitionMachineHarvestingQualityControlType[] ProductDefinition {get; set;}
        IObjectDefinitionMachineType[] ObjectDefinition {get; set;}
        IControlStemSettingsType[] ControlStemSettings {get; set;}
        IStemHarvestingQualityControlType[] Stem {get; set;}
    }
}
