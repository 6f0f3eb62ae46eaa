/*
 * A quality control record for a harvested stem: common stem data, control measurement
 * definitions, control stem info, and one processed single-tree stem whose Log array holds the
 * control logs.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    using System.Xml.Serialization;
    
    public partial interface IStemHarvestingQualityControlType : IStemType, IHasExtension, IHasObjectKey, IHasSubObjectKey, IHasSpeciesGroupKey, IHasOperatorKey {
        
        IControlMeasurementDefinitionType[] ControlMeasurementDefinition {
            get;
            set;
        }
        
        IControlStemInfoType ControlStemInfo {
            get;
            set;
        }
        
        ISingleTreeProcessedStemHarvestingQualityControlType Item {
            get;
            set;
        }
    }
}
